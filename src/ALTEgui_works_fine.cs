/*
 * Draws an operator panel and turns its buttons and sliders into writes to static fields of other
 * scripts. Start looks for a licence file under the data folder and quits when it is missing or
 * its text differs. Each OnGUI call draws the top bar with speed and lift bars and status tiles,
 * shows CPanel as a window while ausgeklappt is set, and shows the splash until its counter
 * reaches its limit. CPanel reads and sets the shared statics directly, and its last steps
 * recompute the plate and cross speeds from the two static sliders on every pass.
 */
using UnityEngine;
using System;
using System.IO;
[System.Serializable]
public class ALTEgui_works_fine : MonoBehaviour {
		/// <summary>
		/// Looked up under Application.dataPath in Start, and the file's entire text must match the
		/// fixed string there.
		/// </summary>
		public string fileName = "userLicence.txt";
		public int splashcount;
	    public Texture2D MenuTopSkin;	
	    public Texture2D ControlPanel;	
	    public Texture2D SchieberSkin;
	    public Texture2D BlaulichtSkin;	  
	    public Texture2D RotlichtSkin;	
	    public Texture2D BarRot;	    
	    public Texture2D BarGruen;
	    public Texture2D BarBlau;
	    public Texture2D BarGrau;
	    public Texture2D BarWeiss;
	    public Texture2D BgGruen;
	    public Texture2D BgRot;		    
	    /// <summary>
	    /// Toggled by the Pult button; while true, OnGUI shows CPanel as window 0 below the top
	    /// bar.
	    /// </summary>
	    public bool ausgeklappt;	
	    public GUIStyle bhoch;
		public GUIStyle brunter;
	    
	    public GUIStyle bparken;
		
	    public GUIStyle baus;	    
	    public GUIStyle bein;	    
	    public GUIStyle bkipp1;
	    public GUIStyle bkipp2;	    
	    public GUIStyle blichtg1;
	    public GUIStyle blichtg2;	
		public GUIStyle bauf;
		public GUIStyle bzu;
		public GUIStyle bnotaus;
	    
	    public GUIStyle custom;
	    public GUIStyle bslider;	    
	    public Texture2D SplashScreen;
	    /// <summary>
	    /// Plate speed slider in 0..1, kept static so it holds its value across passes; 1 is the
	    /// rest position, because -100 + 1*100 = 0 plate speed at the end of CPanel.
	    /// </summary>
	    public static float slider = 1;
	    /// <summary>
	    /// The cross slider rests at 0.55 because 165 - 0.55*300 = 0, the zero cross speed set at the end of OnGUI.
	    /// </summary>
	    public static float slider2 = 0.55f;
	    	public void	Start () {
	    	// A missing file quits and returns before any read, so the StreamReader below is not
	    	// reached for an absent path.
	    	if(System.IO.File.Exists(Application.dataPath +"/"+ fileName) != true)
			{
			Application.Quit();
			print("----------------RAUBKOPIE1");
			return;
			}else print("----------------GEKAUFT!1");
		
	    	StreamReader user = new StreamReader(Application.dataPath + "/" + fileName);
			string userContents = user.ReadToEnd();
			user.Close();
			
			// The comparison is exact and case sensitive, so one extra character, such as a
			// trailing newline, makes the check fail.
			if(userContents != "#name#73nynca<C2><97>pohfehsbdsdgsd<C2><8C>sdg<C2><A7>sdgjsgsdbs,s84gsdb.sdgm4igss.gi4gnsih7a524jsfb92zr2u3gbsfh#adress#ifsdhoifh983029u98)SDHdnskfsuf%&$hiasf73&98hasgf62s<C2><8C>aiwfhu<C2><8C>aw0<C2><8C>3/hxvaksd<C2><9F>poiw09z3g(T=&REgabdaldlgweg#serial#27ja0-s7fho-02h65-91vrz-hf73b-827zd-9h1n8#ip#akb-;(T=(/jbasf7g3kslf<C2><8D>a9fu3hbka#user#hah83lBB(/<C2><88>baf9fgg3uBUFg/iaf873bksaf8oafkh83alsfg#webcode#bsdfb8G(/GUB3basf78GGP==h<C2><9F>ascnvubeo8f+fasu*shfbf83#informations#naosf873gbbfUH/(grbq(/RRe2gbdboH92h<C2><8D>asfsf<C2><8D>a<C2><88>gdv73930G8gBAOsfabflo)/=hb(/=vk6vf8a6f3vfaiwf3++uG(//GFkiasgd783a<C3><8C><C3><8C>asfjfbegiasgbc<C3><8C>aihfeig<C2><8B>abaius&=hoiasf92b(/T=ubalishf83ggBS/GF/<C2><9A>buiGF(/3t87gagsfhlsafgs78afp<C2><8C>afs<C2><8D>sanvkjcbvcaofewfrgh")
			{
			Application.Quit();
			print("----------------RAUBKOPIE2");
			}else print("----------------GEKAUFT!2");
		}
	
public void OnGUI()
{

	GUI.DrawTexture(new Rect(10,10,423,97), MenuTopSkin);
	
   if(ausgeklappt)
   {
   // CPanel is the window function, and the window is requested again on each call only while
   // ausgeklappt holds.
   GUI.Window(0,new Rect(10,110,423,500), CPanel, "");
   }
	
	    	
	if (GUI.Button(new Rect(384,18,40,20), "Quit"))
		{
		Application.Quit();
		}	
		
	if (GUI.Button(new Rect(310,18,70,20), "Pult"))
		{
		if(!ausgeklappt) ausgeklappt=true;
		else ausgeklappt=false;
		}		

	GUI.Label (new Rect ( 23, 51, 120, 20 ), "Haupt");
				
	//Bars	
	GUI.DrawTexture (new Rect (63, 57 , 150, 8), BarGrau);
	// Grey is drawn first, then the target in blue, then the actual value in white, so blue shows
	// only where the target bar is longer. Plate speeds run 0 to -100, and the factor -1.5 turns
	// that into a width of 0 to 150: speed -50 gives 75 px.
	GUI.DrawTexture (new Rect (63, 57 , Plattesteuerung.plattenspeed*-1.5f, 8), BarBlau); // Offsets
	GUI.DrawTexture (new Rect (63, 57 , Plattesteuerung.platteaktuell*-1.5f, 8), BarWeiss); // Offsets
	
	GUI.Label (new Rect ( 23, 78, 120, 20 ), "Kreuz");
	GUI.DrawTexture (new Rect (63, 84 , 150, 8), BarGrau);
	// Cross bars start at x 130 and scale by 0.51: speed 165 (slider2 at 0) gives 84 px, and speed
	// -135 (slider2 at 1) gives a width of -69.
	GUI.DrawTexture (new Rect (130, 84 , kreuzsteuerung.kreuzspeed*0.51f, 8), BarBlau); // Offsets
	GUI.DrawTexture (new Rect (130, 84 , kreuzsteuerung.kreuzaktuell*0.51f, 8), BarWeiss); // Offsets
	
	GUI.Label (new Rect ( 231, 78, 120, 20 ), "Hub");
	GUI.DrawTexture (new Rect (271, 84 , 150, 8), BarGrau);
	// Lift values are shown relative to 276: a value of 321 gives (321-276)*3.3 = 148.5 px, about
	// the full grey bar.
	GUI.DrawTexture (new Rect (271, 84 , (hubarmsteuerung.hubwinkel-276)*3.3f, 8), BarBlau); // Offsets
	GUI.DrawTexture (new Rect (271, 84 , (hubarmsteuerung.hubwinkelaktuell-276)*3.3f, 8), BarWeiss); // Offsets
		
	
	// Each status tile is red or green behind its label. The Buegel tile is red while open, the
	// Brake and Parkp. tiles are red while their flag is false, and the Licht tile is red in mode
	// 3.
	if(!Gondelscript.bremseaktiv)
	{
 	GUI.DrawTexture (new Rect (226, 53 , 46, 18), BgRot);
	}else
	{
	GUI.DrawTexture (new Rect (226, 53 , 46, 18), BgGruen);
	}
	
	GUI.Label (new Rect ( 231, 51, 120, 20 ), "Brake");
			
	if(gondelueberwachung.buegeloffen==true)
	{
 	GUI.DrawTexture (new Rect (278, 53 , 46, 18), BgRot);
	}else
	{
	GUI.DrawTexture (new Rect (278, 53 , 46, 18), BgGruen);
	}	
	
	GUI.Label (new Rect ( 281, 51, 120, 20 ), "Buegel");
	
	
	if(!gondelueberwachung.beladen)
	{
 	GUI.DrawTexture (new Rect (330, 53 , 46, 18), BgRot);
	}else
	{
	GUI.DrawTexture (new Rect (330, 53 , 46, 18), BgGruen);
	}	
	
	GUI.Label (new Rect ( 335, 51, 120, 20 ), "Parkp.");
	
	
	if(Lichtwechsel.lichtmodus== 3)
	{
 	GUI.DrawTexture (new Rect (382, 53 , 46, 18), BgRot);
	}else
	{
	GUI.DrawTexture (new Rect (382, 53 , 46, 18), BgGruen);
	}	
	
	
	
		
	GUI.Label (new Rect ( 390, 51, 120, 20 ), "Licht");
	
	
	
	
	// The splash stays up until the counter reaches 500. Each call adds deltaTime*100 truncated to
	// an int, and at least 1, so the splash closes at any frame rate.
	if(splashcount <500)
	{
	GUI.DrawTexture(new Rect(Screen.width/2-300,Screen.height/2-200,600,400), SplashScreen);
	splashcount = splashcount + Mathf.Max(1, (int)(Time.deltaTime*100));
	}
	
	}
	public void	CPanel(int windowID)
	{
	GUI.DrawTexture (new Rect (10, 10 , 403, 480), ControlPanel);
	
	// Grid layout: the button at column c and row r sits at (20 + 65c, 20 + 65r), so the Licht
	// toggle at column 5, row 6 is at (345, 410).
	int anfang=20;		
	int offset=65;
	int ofsx=65;


	// Notaus freezes the lift by making its target the current value, zeroes both speeds and
	// returns the sliders to rest. Resetting the sliders matters because the last lines of CPanel
	// recompute both speeds from them on every pass.
	if (GUI.Button(new Rect(anfang+0*ofsx,anfang+0*offset,52,52), "Notaus", bnotaus))	
	{
	hubarmsteuerung.hubwinkel=hubarmsteuerung.hubwinkelaktuell;
	kreuzsteuerung.kreuzspeed=0;
	Plattesteuerung.plattenspeed=0;
	slider = 1;
	slider2 = 0.55f;
	}	

	// Buttons whose result is ignored serve as lamps, with blichtg1 or blichtg2 chosen by state;
	// this one reflects whether the lift has reached its target.
	if(hubarmsteuerung.hubwinkelaktuell ==hubarmsteuerung.hubwinkel)
{
GUI.Button(new Rect(anfang+0*ofsx,anfang+1*offset,52,52), "aktiv", blichtg1);
}else{
GUI.Button(new Rect(anfang+0*ofsx,anfang+1*offset,52,52), "aktiv", blichtg2);
}

if (GUI.RepeatButton(new Rect(anfang+0*ofsx,anfang+2*offset,52,52), "hoch", bhoch))
{
// Raises the lift target by 1 on each pass in which the held button reports true, stops at
// hubsoll, and is blocked while the Buegel is open.
if(!(hubarmsteuerung.hubwinkel >= hubarmsteuerung.hubsoll)&& !gondelueberwachung.buegeloffen)
{
hubarmsteuerung.hubwinkel+=1;
}
}
if (GUI.RepeatButton(new Rect(anfang+0*ofsx,anfang+3*offset,52,52), "runter", brunter)) 
{
// 276 is the floor of the lift target, matching the zero of the lift bar in the top bar.
if(hubarmsteuerung.hubwinkel >276 && !gondelueberwachung.buegeloffen)
{
hubarmsteuerung.hubwinkel-=1;
}
} 


if(gondelueberwachung.buegeloffen==true)
{	
GUI.Button(new Rect(anfang+0*ofsx,anfang+4*offset,52,52), "zu", blichtg1);
}else{
GUI.Button(new Rect(anfang+0*ofsx,anfang+4*offset,52,52), "zu", blichtg2);
}

	// GUI.Button comes first in the condition, so the button is drawn on every pass even when the
	// state checks fail and the click is ignored. Both Buegel actions also require beladen.
	if (GUI.Button(new Rect(anfang+0*ofsx,anfang+5*offset,52,52), "Buegel", bauf) && gondelueberwachung.buegeloffen==false && gondelueberwachung.beladen == true)	
	{
	gondelueberwachung.buegeloffen=true;
	gondelueberwachung.buegelauf();
	}
	if (GUI.Button(new Rect(anfang+0*ofsx,anfang+6*offset,52,52), "Buegel", bzu) && gondelueberwachung.buegeloffen==true && gondelueberwachung.beladen == true)		
	{
	gondelueberwachung.buegeloffen=false;
	gondelueberwachung.buegelzu();
	}

	// While lights are off (mode 3), the mode buttons do nothing. Only the "Licht" toggle
	// leaves mode 3, and it switches to mode 2.
	if (GUI.Button(new Rect(anfang+1*ofsx,anfang+6*offset,52,52), "Stand",bein)&& (Lichtwechsel.lichtmodus!=3) )
	{
	Lichtwechsel.lichtmodus=1;
	}
	if (GUI.Button(new Rect(anfang+1*ofsx,anfang+5*offset,52,52), "weich",bein)&& Lichtwechsel.lichtmodus!=3)
	{
	Lichtwechsel.lichtmodus=2;
	}	
	if (GUI.Button(new Rect(anfang+3*ofsx,anfang+5*offset,52,52), "Strobe",bein)&& Lichtwechsel.lichtmodus!=3)
	{
	Lichtwechsel.lichtmodus=4;
	}
	
if(Lichtwechsel.lichtmodus == 3)
{
// The mode decides which toggle is shown: bkipp1 while the lights are off, bkipp2 while they are
// on.
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+6*offset,52,52), "Licht", bkipp1))
{
Lichtwechsel.lichtmodus=2;
}
}else{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+6*offset,52,52), "Licht", bkipp2))
{
Lichtwechsel.lichtmodus=3;
}
}

	if (GUI.Button(new Rect(anfang+2*ofsx,anfang+6*offset,52,52), "Rot",bein)&& Lichtwechsel.lichtmodus!=3)
	{
	Lichtwechsel.lichtmodus=5;
	}
	if (GUI.Button(new Rect(anfang+3*ofsx,anfang+6*offset,52,52), "Gruen",bein)&& Lichtwechsel.lichtmodus!=3)
	{
	Lichtwechsel.lichtmodus=6;
	}
	if (GUI.Button(new Rect(anfang+4*ofsx,anfang+6*offset,52,52), "Blau",bein)&& Lichtwechsel.lichtmodus!=3)
	{
	Lichtwechsel.lichtmodus=7;
	}
		
	if (GUI.Button(new Rect(anfang+2*ofsx,anfang+5*offset,52,52), "hart",bein)&& Lichtwechsel.lichtmodus!=3)
	{
	Lichtwechsel.lichtmodus=8;
	}
	
	

if(Lichtwechsel.lichtmodus==3)
{
GUI.Button(new Rect(anfang+4*ofsx,anfang+5*offset,52,52), "Licht", blichtg1);
}else{
GUI.Button(new Rect(anfang+4*ofsx,anfang+5*offset,52,52), "Licht", blichtg2);
}












	if(LichtwechselMovinghead.lichtmodus==3)
{
GUI.Button(new Rect(anfang+4*ofsx,anfang+4*offset,52,52), "Moving", blichtg1);
}else{
GUI.Button(new Rect(anfang+4*ofsx,anfang+4*offset,52,52), "Moving", blichtg2);
}
	

if(LichtwechselMovinghead.lichtmodus == 3)
{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+5*offset,52,52), "Moving", bkipp1))
{
// Switching the moving heads on goes to mode 1, while the main lights return to mode 2.
LichtwechselMovinghead.lichtmodus=1;
}
}else{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+5*offset,52,52), "Moving", bkipp2))
{
LichtwechselMovinghead.lichtmodus=3;
}
}

	if (GUI.Button(new Rect(anfang+5*ofsx,anfang+4*offset,52,52), "Wechsel",bein)&& LichtwechselMovinghead.lichtmodus!=3)
	{
	LichtwechselMovinghead.lichtmodus=2;
	}
	
	if (GUI.Button(new Rect(anfang+5*ofsx,anfang+3*offset,52,52), "Strobe",bein)&& LichtwechselMovinghead.lichtmodus!=3)
	{
	LichtwechselMovinghead.lichtmodus=4;
	}
	
		
// Each of the three werte flags flips on click, with bkipp2 marking on and bkipp1 marking off.
if(werte.modus1an)
{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+0*offset,52,52), "vorne", bkipp2))
{
werte.modus1an=false;
}
}else{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+0*offset,52,52), "vorne", bkipp1))
{
werte.modus1an=true;
}
}

if(werte.modus2an)
{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+1*offset,52,52), "mitte", bkipp2))
{
werte.modus2an=false;
}
}else{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+1*offset,52,52), "mitte", bkipp1))
{
werte.modus2an=true;
}
}

if(werte.modus3an)
{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+2*offset,52,52), "hinten", bkipp2))
{
werte.modus3an=false;
}
}else{
if (GUI.Button(new Rect(anfang+5*ofsx,anfang+2*offset,52,52), "hinten", bkipp1))
{
werte.modus3an=true;
}
}


// aktuell is handled as two states: 2 shows as on, any other value shows as off, and a click from
// off sets 2.
if(materialChange3.aktuell==2)
{
if (GUI.Button(new Rect(anfang+4*ofsx,anfang+2*offset,52,52), "Kreuz", bkipp2))
{
materialChange3.aktuell=1;
}
}else{
if (GUI.Button(new Rect(anfang+4*ofsx,anfang+2*offset,52,52), "Kreuz", bkipp1))
{
materialChange3.aktuell=2;
}
}

	
	if(materialChange.aktuell==2)
	{
	if (GUI.Button(new Rect(anfang+4*ofsx,anfang+0*offset,52,52), "Schild", bkipp2))
	{
	materialChange.aktuell=1;
	}
	}else{
	if (GUI.Button(new Rect(anfang+4*ofsx,anfang+0*offset,52,52), "Schild", bkipp1))
	{
	materialChange.aktuell=2;
	}
	}
	
	if(materialChange2.aktuell==2)
	{
	if (GUI.Button(new Rect(anfang+4*ofsx,anfang+1*offset,52,52), "Kasse", bkipp2))
	{
	materialChange2.aktuell=1;
	}
	}else{
	if (GUI.Button(new Rect(anfang+4*ofsx,anfang+1*offset,52,52), "Kasse", bkipp1))
	{
	materialChange2.aktuell=2;
	}
	}
	
		if(nebelanaus.nebelan == false)
		{
		if (GUI.Button(new Rect(anfang+4*ofsx,anfang+3*offset,52,52), "Nebel", bkipp1))
		{
		// Turning fog on also sets playsound; turning it off leaves playsound as it is.
		nebelanaus.nebelan=true;
		nebelanaus.playsound=true;
		}
		}else{
		if (GUI.Button(new Rect(anfang+4*ofsx,anfang+3*offset,52,52), "Nebel", bkipp2))
		{
		nebelanaus.nebelan=false;
		}
		}

	
     
	// Applying the brake sets playzu and releasing it sets playauf, and each button acts only from
	// the opposite state.
	if (GUI.Button(new Rect(anfang+1*ofsx,anfang+3*offset,52,52), "Bremse", bein) && !Gondelscript.bremseaktiv)
	{ 
	Gondelscript.bremseaktiv=true;
	Gondelscript.playzu=true;
	}	

	if (GUI.Button(new Rect(anfang+1*ofsx,anfang+4*offset,52,52), "Bremse", baus) && Gondelscript.bremseaktiv == true)
	{
	Gondelscript.bremseaktiv=false;
	Gondelscript.playauf=true;
	}

	

	if(!Gondelscript.bremseaktiv)
	{
	GUI.Button(new Rect(anfang+1*ofsx,anfang+2*offset,52,52), "Bremse", blichtg1);
	}else{
	GUI.Button(new Rect(anfang+1*ofsx,anfang+2*offset,52,52), "Bremse", blichtg2);
	}
	
	
	// The lamp style changes once the actual lift value drops below 277, one step above the 276
	// floor of the runter button.
	if(hubarmsteuerung.hubwinkelaktuell<277)
	{
	GUI.Button(new Rect(anfang+1*ofsx,anfang+1*offset,52,52), "unten", blichtg2);
	}else{
	GUI.Button(new Rect(anfang+1*ofsx,anfang+1*offset,52,52), "unten", blichtg1);
	}
	
	
	if(!gondelueberwachung.beladen)
	{
	GUI.Button(new Rect(anfang+1*ofsx,anfang+0*offset,52,52), "Parking", blichtg1);
	}else{
	GUI.Button(new Rect(anfang+1*ofsx,anfang+0*offset,52,52), "Parking", blichtg2);
	}

	// Platte and Kreuz only reset their sliders; the speeds follow at the end of this same pass.
	if (GUI.Button(new Rect(anfang+2*ofsx,anfang+0*offset,52,52), "Platte",baus))
	{
	slider=1;
	}
	
	if (GUI.Button(new Rect(anfang+3*ofsx,anfang+0*offset,52,52), "Kreuz",baus))
	{
	slider2=0.55f;
	}
	

	if(gondelueberwachung.buegeloffen==false)
	{
	// With the Buegel open, the slider is still drawn but its return value is dropped, so dragging
	// has no effect and the stored value stays.
	slider = GUI.VerticalSlider (new Rect (160, 105, 32, 210), slider, 0.0f , 1.0f,GUIStyle.none,bslider);	
	} else {
	GUI.VerticalSlider (new Rect (160, 105, 32, 210), slider, 0.0f , 1.0f,GUIStyle.none,bslider);		
	}
	
// slider 0..1 maps to plate speed -100..0, rounded to a whole number: 0.37 gives -63.
Plattesteuerung.plattenspeed=Mathf.Round(-100+slider*100);

	if(gondelueberwachung.buegeloffen==false)
	{
	slider2 = GUI.VerticalSlider (new Rect (225, 105, 32, 210), slider2, 0.0f , 1.0f,GUIStyle.none,bslider);	
	} else {
	GUI.VerticalSlider (new Rect (225, 105, 32, 210), slider2, 0.0f , 1.0f,GUIStyle.none,bslider);		
	}


// slider2 0..1 maps to cross speed 165..-135, rounded: 0.55 gives 0 and 0.2 gives 105.
kreuzsteuerung.kreuzspeed =Mathf.Round(165-slider2*300);


	}
}
