/*
 * Draws the ride simulation's whole immediate-mode interface on each OnGUI call: a top bar with
 * position gauges and status labels, an options panel, a weather panel, a splash image and a
 * control desk of buttons and lamps. Nearly all state lives in static fields of werte, which the
 * panels read to choose styles and lamps and write when a button or slider changes. The weather
 * sliders keep their values in static fields of this class. Start runs once before drawing and
 * requests quit unless a text file in the data folder matches an embedded string exactly. The
 * three language methods replace the label texts that OnGUI draws, and the offsets set at the end
 * of OnGUI move the options and weather panels below the desk on the following call.
 */
using UnityEngine;
using System;
using System.IO;

/// <summary>
/// Unity serializes the public instance fields, so the textures and styles are assigned in the
/// Inspector and the ints and strings can be overridden there; the static fields are not serialized
/// and can only be changed in code.
/// </summary>
[System.Serializable]

public class gui_fc : MonoBehaviour {
    /// <summary>
    /// Weather-panel slider value from 0 to 1000; being static, other scripts can read it without a
    /// reference to this component.
    /// </summary>
    public static float sl_regen;
	
	/// <summary>
	/// Weather-panel slider value from 0 to 24, starting at 12.
	/// </summary>
	public static float sl_zeit=12;
	
	/// <summary>
	/// Weather-panel slider value from -4 to 0, starting at the middle of that range.
	/// </summary>
	public static float sl_wolken=-2;
	
	/// <summary>
	/// Name of the text file that Start looks for directly inside Application.dataPath.
	/// </summary>
	public string fileName = "userLicence.txt";
	
	public Texture2D logo;
	
	public Texture2D leiste;
	
	/// <summary>
	/// Fill drawn from the centre of a gauge to its current value.
	/// </summary>
	public Texture2D ist;
	
	/// <summary>
	/// 3-pixel marker drawn at a gauge's target value.
	/// </summary>
	public Texture2D soll;
	
	/// <summary>
	/// 50-pixel-wide background behind each gauge.
	/// </summary>
	public Texture2D ist_bg;
	
	public Texture2D schatten;
	
	public Texture2D splash;
	
	public Texture2D splashcopy;
	
	public Texture2D opt_top;
	
	public Texture2D opt_content;
	
	public Texture2D pfeil;
	
	public Texture2D pixel;
	
	public Texture2D pult_bg;
	
	public GUIStyle txt_weiss;
	
	public GUIStyle txt_grau;
	
	public GUIStyle txt_schwarz;
	
	/// <summary>
	/// Style for the active choice in each option pair; btngr marks the inactive one.
	/// </summary>
	public GUIStyle btn;
	
	public GUIStyle btngr;
	
	/// <summary>
	/// Drawn as a 4-pixel-wide button at the left of each panel header; clicking it closes that
	/// panel.
	/// </summary>
	public GUIStyle pfeilbtn;
	
	public GUIStyle bslider;
	
	public GUIStyle bauf;
	
	public GUIStyle bzu;
	
	public GUIStyle bparken;
	
	public GUIStyle baus;
	
	public GUIStyle bein;
	
	/// <summary>
	/// Desk toggles show bkipp1 while their flag is off and bkipp2 while it is on.
	/// </summary>
	public GUIStyle bkipp1;
	
	public GUIStyle bkipp2;
	
	public GUIStyle bnotaus;
	
	public GUIStyle bnull;
	
	public GUIStyle bhoch;
	
	public GUIStyle brunter;
	
	public Texture2D lampe_ein;
	
	public Texture2D lampe_aus;
	
	public int dummy;
	
	/// <summary>
	/// 1 highlights DE, 2 highlights EN and any other value highlights ES. It changes only the
	/// highlight, not the labels, so an Inspector value other than 1 leaves the German texts in
	/// place until a language button is clicked.
	/// </summary>
	public int speech=1;
	
	/// <summary>
	/// Only picks which clock button is highlighted; it is set together with each SetUseSystemTime
	/// call and starts false.
	/// </summary>
	public bool autoclock;
	
	/// <summary>
	/// Top y of the options panel; OnGUI overwrites it at the end of every call with 50, or 50 plus
	/// pult_hoehe while the desk is open, so an Inspector value lasts only until the first call.
	/// </summary>
	public int opt_abstand=50;
	
	/// <summary>
	/// Base for the weather panel's top, which is drawn at 1.1 times this value: 220 gives y=242.
	/// </summary>
	public int wet_abstand=220;
	
	/// <summary>
	/// Top y of the desk header and background; the desk's buttons use fixed coordinates and do not
	/// follow this value.
	/// </summary>
	public int pult_abst=50;
	
	/// <summary>
	/// Added to both panel offsets while the desk is open so those panels start below it: 50+540
	/// puts the options panel at y=590.
	/// </summary>
	public static int pult_hoehe=540;
	
	/// <summary>
	/// Grows on every OnGUI call; the splash is drawn while it is below 700.
	/// </summary>
	public int splashcount=0;
	
	/// <summary>
	/// Desk buttons sit on a grid at x = stb + kbr*column and y = sth + kho*row; column 3 of row 2
	/// lands at (4+174, 190+128) = (178, 318).
	/// </summary>
	public static int kbr=58;
	
	public static int kho=64;
	
	public static int sth=190;
	
	public static int stb=4;
	
	/// <summary>
	/// Label texts; these defaults are the same values setSpracheDeutsch assigns, and each language
	/// method replaces all of them.
	/// </summary>
	public string vbuegel="Buegel";
	
	public string varm="Arm";
	
	public string vhaupt="Haupt";
	
	public string vgondel="Gondel";
	
	public string vcontrol="Pult";
	
	public string vpark="Parkposition";
	
	public string vtime="Zeit";
	
	public string vbuehne="Buehne";
	
	public string vtor="Tore";
	
	public string vquit="Beenden";
	
	public string voptionen="Optionen";
	
	public string vsprache="Sprache";
	
	public string vwetter="Wetter";
	
	public string vzeit="Zeit";
	
	public string vwolken="Wolken";
	
	public string vaktzeit="aktuelle Zeit";
	
	public string vvolume="Lautstaerke";
	
	public string vscenerey="Szenerie";
	
	public string vschatten="Schatten";
	
	public string veffekte="Effekte";
	
	public string vabgebaut="Abgebaut";
	
	public string vmenschen="Menschen";
	/// <summary>
	/// Runs once before the first OnGUI call. If the file is absent it requests quit and returns
	/// without reading; otherwise it reads the whole file and requests quit when the text differs
	/// from the embedded literal.
	/// </summary>
	public void Start () {
		bool d=true;
		
			// d is true, so this branch is taken when the file does not exist; the path is the
			// data folder, a slash and fileName.
			if(System.IO.File.Exists((UnityEngine.Application.dataPath + "/") + this.fileName) != d)
			{
				// Application.Quit only requests shutdown and is ignored in the editor, so the
				// print after it still runs.
				UnityEngine.Application.Quit();
				print("----------------RAUBKOPIE!!(1)");
				return;
			}
			else
			{
				print("----------------GEKAUFT!! (1)");
			}
			
			// StreamReader decodes as UTF-8 by default, so the file's bytes must decode to exactly
			// the characters of the literal below.
			System.IO.StreamReader sr = new System.IO.StreamReader((UnityEngine.Application.dataPath + "/") + this.fileName);
			string piratecheck = sr.ReadToEnd();
			sr.Close();
			print(piratecheck);
			
			// Ordinal, exact comparison of the full contents: any extra or different character,
			// including a line ending, takes the quit branch.
			if(piratecheck != "#name#73nynca�pohfehsbdsdgsd�sdg�sdgjsgsdbs,s84gsdb.sdgm4igss.gi4gnsih7a524jsfb92zr2u3gbsfh#adress#ifsdhoifh983029u98)SDHdnskfsuf%&$hiasf73&98hasgf62s�aiwfhu�aw0�3/hxvaksd�poiw09z3g(T=&REgabdaldlgweg#serial#27ja0-s7fho-02h65-91vrz-hf73b-827zd-9h1n8#ip#akb-;(T=(/jbasf7g3kslf�a9fu3hbka#user#hah83lBB(/�baf9fgg3uBUFg/iaf873bksaf8oafkh83alsfg#webcode#bsdfb8G(/GUB3basf78GGP==h�ascnvubeo8f+fasu*shfbf83#informations#naosf873gbbfUH/(grbq(/RRe2gbdboH92h�asfsf�a�gdv73930G8gBAOsfabflo)/=hb(/=vk6vf8a6f3vfaiwf3++uG(//GFkiasgd783a��asfjfbegiasgbc�aihfeig�abaius&=hoiasf92b(/T=ubalishf83ggBS/GF/�buiGF(/3t87gagsfhlsafgs78afp�afs�sanvkjcbvcaofewfrgh")
			{
				UnityEngine.Application.Quit();
				print ("----------------RAUBKOPIE!! (2)");
			}
			else
			{
				print ("----------------GEKAUFT!! (2)");
			}
	}
	
	/// <summary>
	/// Unity calls this for each GUI event, often several times per frame, so every draw and button
	/// check repeats per call. Later draws appear over earlier ones, which sets the stacking order:
	/// top bar, options, weather, splash, then desk.
	/// </summary>
	public void OnGUI () {
		// Width is the display resolution plus 100, so the strip spans a window of any size up to
		// the display width.
		GUI.DrawTexture(new Rect(0, 28, (Screen.currentResolution.width+100), 8), schatten, ScaleMode.StretchToFill);
		GUI.DrawTexture (new Rect(0,0,(Screen.currentResolution.width+100),30),leiste,ScaleMode.StretchToFill);
		GUI.DrawTexture (new Rect(0,0,37,30),logo);
		
		GUI.Label(new Rect(40,8,120,20),vhaupt,txt_weiss);
				// Gauge background spans x 80 to 130 and the fill starts at its centre, 105, at
				// 0.25 pixel per unit: hauptarm_aktuell = 100 fills to x=130. The target marker
				// sits at 105 plus a quarter of hauptarm, so 40 puts it at x=115.
				GUI.DrawTexture (new Rect(80,13,50,4),ist_bg);
				GUI.DrawTexture (new Rect(105,13,(float)(werte.hauptarm_aktuell*0.25f),4),ist);
				GUI.DrawTexture (new Rect(105+werte.hauptarm*0.25f,13,3,4),soll);
		GUI.Label(new Rect(150,8,120,20),varm,txt_weiss);
				// Same gauge layout, centred at 205 for the arm values and at 325 for the gondola
				// values below.
				GUI.DrawTexture (new Rect(180,13,50,4),ist_bg);
				GUI.DrawTexture (new Rect(205,13,(float)(werte.gondelarm_aktuell*0.25f),4),ist);
				GUI.DrawTexture (new Rect(205+werte.gondelarm*0.25f,13,3,4),soll);
		GUI.Label(new Rect(250,8,120,20),vgondel,txt_weiss);
				GUI.DrawTexture (new Rect(300,13,50,4),ist_bg);
				GUI.DrawTexture (new Rect(325,13,(float)(werte.gondel_aktuell*0.25f),4),ist);
				GUI.DrawTexture (new Rect((float)(325+werte.gondel*0.25f),13,3,4),soll);
		
		
		// White only when all three park flags are set, grey otherwise; the next three labels use
		// the same white/grey rule for one flag each.
		if(werte.parkhaupt && werte.parkarm && werte.parkgondel)
		{
		GUI.Label(new Rect(370,8,120,20),vpark,txt_weiss);
		}else
		{
		GUI.Label(new Rect(370,8,120,20),vpark,txt_grau);
		}
		
		if(werte.buegelzu)
		{
		GUI.Label(new Rect(460,8,120,20),vbuegel,txt_weiss);
			
		}else
		{
		GUI.Label(new Rect(460,8,120,20),vbuegel,txt_grau);
			
		}
		
		
		
		if(werte.torzu)
		{
		GUI.Label(new Rect(520,8,120,20),vtor,txt_weiss);
			
		}else
		{
		GUI.Label(new Rect(520,8,120,20),vtor,txt_grau);
			
		}
		
		
		if(werte.buehneunten)
		{
		GUI.Label(new Rect(570,8,120,20),vbuehne,txt_weiss);
			
		}else
		{
		GUI.Label(new Rect(570,8,120,20),vbuehne,txt_grau);
			
		}
		
		// Each top-bar button flips one panel flag; the panels are drawn further down in this same
		// call, so a click takes effect immediately.
		if(GUI.Button (new Rect(630,8,60,20),voptionen,btn))
		{
			if(werte.optionsauf)
			{
				werte.optionsauf=false;
			}else
			{
				werte.optionsauf=true;
			}
			
		}
		
		if (GUI.Button(new Rect(700,8,60,20), vwetter,btn))
		{
			if(werte.wetterauf)
			{
				werte.wetterauf=false;
			}else
			{
				werte.wetterauf=true;
			}
			
			
		}
		
		if (GUI.Button(new Rect(760,08,60,20), vcontrol, btn))
		{
			if(werte.pultauf)
			{
				werte.pultauf=false;
			}else
			{
				werte.pultauf=true;
			}
			
			
		}
		
		if (GUI.Button(new Rect(810,08,60,20), vquit,btn))
		{
			Application.Quit();
		}
		
		//Optionen start
		
		if(werte.optionsauf)
		{
			// Options rows sit 20 pixels apart below opt_abstand, from row 40 to row 160, inside
			// the 155-pixel content texture.
			GUI.DrawTexture(new Rect(0,0+opt_abstand,210,30),opt_top);
			GUI.Label(new Rect(80,8+opt_abstand,120,20),voptionen,txt_schwarz);
			if(GUI.Button(new Rect(10,0+opt_abstand,4,30),"",pfeilbtn)){werte.optionsauf=false;}
			GUI.DrawTexture(new Rect(0,30+opt_abstand,210,155),opt_content);
			
				GUI.Label(new Rect(10,40+opt_abstand,120,20),vsprache,txt_weiss);
				// Clicking a language button calls its method, which replaces every label text,
				// and stores that language's number in speech.
				if(speech==1)
				{
				if(GUI.Button(new Rect(120,40+opt_abstand,30,20),"DE",btn)){setSpracheDeutsch();speech=1;}
				if(GUI.Button(new Rect(150,40+opt_abstand,30,20),"EN",btngr)){setSpracheEnglisch();speech=2;}
				if(GUI.Button(new Rect(180,40+opt_abstand,30,20),"ES",btngr)){setSpracheSpanisch();speech=3;}
				}else if(speech==2)
				{
				if(GUI.Button(new Rect(120,40+opt_abstand,30,20),"DE",btngr)){setSpracheDeutsch();speech=1;}
				if(GUI.Button(new Rect(150,40+opt_abstand,30,20),"EN",btn)){setSpracheEnglisch();speech=2;}
				if(GUI.Button(new Rect(180,40+opt_abstand,30,20),"ES",btngr)){setSpracheSpanisch();speech=3;}
				}else
				{
				if(GUI.Button(new Rect(120,40+opt_abstand,30,20),"DE",btngr)){setSpracheDeutsch();speech=1;}
				if(GUI.Button(new Rect(150,40+opt_abstand,30,20),"EN",btngr)){setSpracheEnglisch();speech=2;}
				if(GUI.Button(new Rect(180,40+opt_abstand,30,20),"ES",btn)){setSpracheSpanisch();speech=3;}
				}
			GUI.Label(new Rect(10,60+opt_abstand,120,20),vvolume,txt_weiss);
			// The cast truncates the slider's float, so the stored volume is a whole number from 0
			// to 100.
			werte.jinglevolume=(int)GUI.HorizontalSlider(new Rect(100, 62+opt_abstand, 100, 20), werte.jinglevolume, 0.0f, 100.0f);
			
			GUI.Label(new Rect(10,80+opt_abstand,120,20),vscenerey,txt_weiss);
			// In each ON/OFF pair the button for the current state uses btn and the other uses
			// btngr; clicking the active one stores the same value again.
			if(!werte.sceneryon)
			{
			if(GUI.Button(new Rect(180,80+opt_abstand,30,20),"ON",btngr)){werte.sceneryon=true;}
			if(GUI.Button(new Rect(140,80+opt_abstand,30,20),"OFF",btn)){werte.sceneryon=false;}
			}else
			{
			if(GUI.Button(new Rect(180,80+opt_abstand,30,20),"ON",btn)){werte.sceneryon=true;}
			if(GUI.Button(new Rect(140,80+opt_abstand,30,20),"OFF",btngr)){werte.sceneryon=false;}
			}
			
			GUI.Label(new Rect(10,100+opt_abstand,120,20),vschatten,txt_weiss);
			if(!werte.schattenon)
			{
			if(GUI.Button(new Rect(180,100+opt_abstand,30,20),"ON",btngr)){werte.schattenon=true;}
			if(GUI.Button(new Rect(140,100+opt_abstand,30,20),"OFF",btn)){werte.schattenon=false;}
			}else
			{
			if(GUI.Button(new Rect(180,100+opt_abstand,30,20),"ON",btn)){werte.schattenon=true;}
			if(GUI.Button(new Rect(140,100+opt_abstand,30,20),"OFF",btngr)){werte.schattenon=false;}
			}
			
			GUI.Label(new Rect(10,120+opt_abstand,120,20),veffekte,txt_weiss);
			// effekteon is an int and only 0 and 1 draw buttons, so any other value shows the
			// label with no ON/OFF pair.
			if(werte.effekteon==0)
			{
			if(GUI.Button(new Rect(180,120+opt_abstand,30,20),"ON",btngr)){werte.effekteon=1;}
			if(GUI.Button(new Rect(140,120+opt_abstand,30,20),"OFF",btn)){werte.effekteon=0;}
			}else if(werte.effekteon==1)
			{
			if(GUI.Button(new Rect(180,120+opt_abstand,30,20),"ON",btn)){werte.effekteon=1;}
			if(GUI.Button(new Rect(140,120+opt_abstand,30,20),"OFF",btngr)){werte.effekteon=0;}
			}
			
			GUI.Label(new Rect(10,140+opt_abstand,120,20),vabgebaut,txt_weiss);
			if(!werte.abgebaut)
			{
			if(GUI.Button(new Rect(180,140+opt_abstand,30,20),"ON",btngr)){werte.abgebaut=true;}
			if(GUI.Button(new Rect(140,140+opt_abstand,30,20),"OFF",btn)){werte.abgebaut=false;}
			}else
			{
			if(GUI.Button(new Rect(180,140+opt_abstand,30,20),"ON",btn)){werte.abgebaut=true;}
			if(GUI.Button(new Rect(140,140+opt_abstand,30,20),"OFF",btngr)){werte.abgebaut=false;}
			}
			
			GUI.Label(new Rect(10,160+opt_abstand,120,20),vmenschen,txt_weiss);
			if(!werte.menschen)
			{
			if(GUI.Button(new Rect(180,160+opt_abstand,30,20),"ON",btngr)){werte.menschen=true;}
			if(GUI.Button(new Rect(140,160+opt_abstand,30,20),"OFF",btn)){werte.menschen=false;}
			}else
			{
			if(GUI.Button(new Rect(180,160+opt_abstand,30,20),"ON",btn)){werte.menschen=true;}
			if(GUI.Button(new Rect(140,160+opt_abstand,30,20),"OFF",btngr)){werte.menschen=false;}
			}
			
		}
		//Optionen ende
		
		//Wetteroptionen start
		if(werte.wetterauf)
		{
			// Top at 1.1 * wet_abstand: 242 normally, 836 while the desk is open.
			GUI.DrawTexture(new Rect(0,0+1.1f*wet_abstand,210,30),opt_top);
			GUI.Label(new Rect(80,8+1.1f*wet_abstand,120,20),vwetter,txt_schwarz);
			if(GUI.Button(new Rect(10,0+1.1f*wet_abstand,4,30),"",pfeilbtn)){werte.wetterauf=false;}
			GUI.DrawTexture(new Rect(0,30+1.1f*wet_abstand,210,95),opt_content);
			
			GUI.Label(new Rect(10,40+1.1f*wet_abstand,120,20),vzeit,txt_weiss);
			// Each slider writes straight into its static field, limited to the range given.
			sl_zeit=GUI.HorizontalSlider(new Rect(100, 42+1.1f*wet_abstand, 100, 20), sl_zeit, 0.0f, 24.0f);
			
			GUI.Label(new Rect(10,60+1.1f*wet_abstand,120,20),vwolken,txt_weiss);
			sl_wolken=GUI.HorizontalSlider(new Rect(100, 62+1.1f*wet_abstand, 100, 20), sl_wolken, -4.0f, 0.0f);
			
			GUI.Label(new Rect(10,80+1.1f*wet_abstand,120,20),vwetter,txt_weiss);
			sl_regen=GUI.HorizontalSlider(new Rect(100, 82+1.1f*wet_abstand, 100, 20), sl_regen, 0.0f, 1000.0f);
			
			GUI.Label(new Rect(10,100+1.1f*wet_abstand,120,20),vaktzeit,txt_weiss);
					if(autoclock)
			{
			// Both buttons make the same call whichever is highlighted; autoclock only selects the
			// styles.
			if(GUI.Button(new Rect(130, 100+1.1f*wet_abstand, 30,20),"ON",btn)){FC_skyc.uniSky.SetUseSystemTime(true);autoclock = true;}
			if(GUI.Button(new Rect(175,100+1.1f*wet_abstand,30,20),"OFF",btngr)){FC_skyc.uniSky.SetUseSystemTime(false);autoclock = false;}
			
			}else
			{
			if(GUI.Button(new Rect(130,100+1.1f*wet_abstand,30,20),"ON",btngr)){FC_skyc.uniSky.SetUseSystemTime(true);autoclock = true;}
			if(GUI.Button(new Rect(175,100+1.1f*wet_abstand,30,20),"OFF",btn)){FC_skyc.uniSky.SetUseSystemTime(false);autoclock = false;}
			}
			
			
		}
		//Wetteroptionen ende
		
		//Splash
		if(splashcount<700)
		{
			// Drawn after the top bar and both panels so it covers them, but before the desk,
			// which therefore stays visible on top.
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),splash);
			GUI.DrawTexture(new Rect(20,Screen.height-200,318,181),splashcopy);
			// Adds at least 1 per call, or deltaTime*100 truncated when frames are slow: 0.05 s
			// adds 5. Because OnGUI runs more than once per frame, the splash usually ends in
			// fewer than 700 frames.
			splashcount=splashcount+Mathf.Max(1,(int)(Time.deltaTime*100));
		}
		
		//Pult start
		GameObject mesh;
		if(werte.pultauf)
		{
			GUI.DrawTexture(new Rect(0,0+pult_abst,350,30),opt_top);
			GUI.Label(new Rect(80,8+pult_abst,260,20),vcontrol,txt_schwarz);
			if(GUI.Button(new Rect(10,0+pult_abst,4,30),"",pfeilbtn)){werte.pultauf=false;}
			GUI.DrawTexture(new Rect(0,30+pult_abst,350,500),pult_bg);
			
			// These reset buttons use fixed screen coordinates, not pult_abst; each sets one
			// target value to 0.
			if(GUI.Button(new Rect(81,86,12,12),"",bnull)){werte.hauptarm=0;}
			if(GUI.Button(new Rect(162,86,12,12),"",bnull)){werte.gondelarm=0;}
			if(GUI.Button(new Rect(246,86,12,12),"",bnull)){werte.gondel=0;}
			
			// Sets all three target values to 0 in one click.
			if(GUI.Button(new Rect(stb,sth,52,52),"",bnotaus)){werte.gondelarm=0;werte.hauptarm=0;werte.gondel=0;}
			if(werte.parkhaupt && werte.parkgondel && werte.parkarm)
			{
			GUI.DrawTexture(new Rect(stb+kbr,sth,52,52),lampe_ein);
			}else
			{
			GUI.DrawTexture(new Rect(stb+kbr,sth,52,52),lampe_aus);
			}
			// Sets einparken on the three rotation classes; this panel never sets the park flags
			// that the lamp beside it reads.
			if(GUI.Button(new Rect(stb+kbr*2,sth,52,52),"",bparken)){hauptarmrotation.einparken=true;gondelarmrotation.einparken=true;gondelrotation.einparken=true;}
			// Light buttons store a mode name in werte.lichtmodus and clear strobe; strobe is set
			// only by the button at row 3, column 3, which leaves lichtmodus unchanged.
			if(GUI.Button(new Rect(stb+kbr*3,sth,52,52),"",baus)){werte.lichtmodus="off";werte.strobe=false;}
			if(GUI.Button(new Rect(stb+kbr*4,sth,52,52),"",bein)){werte.lichtmodus="white";werte.strobe=false;}
			if(GUI.Button(new Rect(stb+kbr*5,sth,52,52),"",bein)){werte.lichtmodus="blue";werte.strobe=false;}
			
			// GUI.Button comes first in each condition, so the button is always drawn and the
			// interlock checks after && matter only on a click. Opening needs the stage not down
			// and the restraints closed.
			if(GUI.Button(new Rect(stb,sth+kho,52,52),"",bauf) && !werte.buehneunten && werte.buegelzu)
			{
				werte.buegelzu=false;
				werte.gondelleeren=true;
				// Opening also sets gondelleeren and kompAn=1; closing below sets kompAn back to 0
				// and zischAn to 1.
				werte.kompAn=1;
				// The same clip is played on all three gondola thirds.
				mesh = GameObject.Find("GondelDrittel1");
				mesh.animation.Play("auf");
				mesh = GameObject.Find("GondelDrittel2");
				mesh.animation.Play("auf");
				mesh = GameObject.Find("GondelDrittel3");
				mesh.animation.Play("auf");
			}
			if(GUI.Button(new Rect(stb+kbr,sth+kho,52,52),"",bzu) && !werte.buegelzu)
			{
				werte.buegelzu=true;
				werte.zischAn=1;werte.kompAn=0;
				mesh = GameObject.Find("GondelDrittel1");
				mesh.animation.Play("zu");
				mesh = GameObject.Find("GondelDrittel2");
				mesh.animation.Play("zu");
				mesh = GameObject.Find("GondelDrittel3");
				mesh.animation.Play("zu");
			}
			if(werte.buegelzu)
			{
			GUI.DrawTexture(new Rect(stb+kbr*2,sth+kho,52,52),lampe_ein);
			}else
			{
			GUI.DrawTexture(new Rect(stb+kbr*2,sth+kho,52,52),lampe_aus);
			}
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho,52,52),"",bein)){werte.lichtmodus="green";werte.strobe=false;}
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho,52,52),"",bein)){werte.lichtmodus="red";werte.strobe=false;}
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho,52,52),"",bein)){werte.lichtmodus="yellow";werte.strobe=false;}
			
			// Opening the gates needs them closed, the stage not down and the restraints open;
			// closing needs only that they are open.
			if(GUI.Button(new Rect(stb,sth+kho*2,52,52),"",bauf) && werte.torzu && !werte.buehneunten && !werte.buegelzu)
			{
				werte.torzu=false;
				mesh = GameObject.Find("FC_Podium");
				mesh.animation.Play("auf");
			}
			if(GUI.Button(new Rect(stb+kbr,sth+kho*2,52,52),"",bzu) && !werte.torzu)
			{
				werte.torzu=true;
				mesh = GameObject.Find("FC_Podium");
				mesh.animation.Play("zu");
			}
			if(werte.torzu)
			{
			GUI.DrawTexture(new Rect(stb+kbr*2,sth+kho*2,52,52),lampe_ein);
			}else
			{
			GUI.DrawTexture(new Rect(stb+kbr*2,sth+kho*2,52,52),lampe_aus);
			}
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho*2,52,52),"",bein)){werte.lichtmodus="hard1";werte.strobe=false;}
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*2,52,52),"",bein)){werte.lichtmodus="hard2";werte.strobe=false;}
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*2,52,52),"",bein)){werte.lichtmodus="smooth";werte.strobe=false;}
			
			// Raising needs the stage down and all three park flags set; lowering needs it up with
			// gates and restraints closed. With the checks above, this panel lets no restraint or
			// gate open while the stage is down, and lowers the stage only with both closed.
			if(GUI.Button(new Rect(stb,sth+kho*3,52,52),"",bhoch) && werte.buehneunten && werte.parkhaupt && werte.parkarm && werte.parkgondel)
			{
				werte.buehneunten=false;
				mesh = GameObject.Find("FC_bew_Treppen");
				mesh.animation.Play("hoch");
			}
			if(GUI.Button(new Rect(stb+kbr,sth+kho*3,52,52),"",brunter) && !werte.buehneunten && werte.torzu && werte.buegelzu)
			{
				werte.buehneunten=true;
				mesh = GameObject.Find("FC_bew_Treppen");
				mesh.animation.Play("runter");
			}
			if(werte.buehneunten)
			{
			GUI.DrawTexture(new Rect(stb+kbr*2,sth+kho*3,52,52),lampe_ein);
			}else
			{
			GUI.DrawTexture(new Rect(stb+kbr*2,sth+kho*3,52,52),lampe_aus);
			}
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho*3,52,52),"",bein)){werte.strobe=true;}
			
			// Each toggle flips its own flag on click; positions follow the grid, for example
			// nebelan at column 2 of row 4.
			if(!werte.modus1an)
			{
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*3,52,52),"",bkipp1)){werte.modus1an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*3,52,52),"",bkipp2)){werte.modus1an=false;}
			}
			if(!werte.modus2an)
			{
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*3,52,52),"",bkipp1)){werte.modus2an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*3,52,52),"",bkipp2)){werte.modus2an=false;}
			}
			
			if(!werte.nebelan)
			{
			if(GUI.Button(new Rect(stb+kbr*2,sth+kho*4,52,52),"",bkipp1)){werte.nebelan=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*2,sth+kho*4,52,52),"",bkipp2)){werte.nebelan=false;}
			}
			if(!werte.modus3an)
			{
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho*4,52,52),"",bkipp1)){werte.modus3an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho*4,52,52),"",bkipp2)){werte.modus3an=false;}
			}
			if(!werte.modus4an)
			{
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*4,52,52),"",bkipp1)){werte.modus4an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*4,52,52),"",bkipp2)){werte.modus4an=false;}
			}
			if(!werte.modus5an)
			{
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*4,52,52),"",bkipp1)){werte.modus5an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*4,52,52),"",bkipp2)){werte.modus5an=false;}
			}
			
			if(!werte.modus6an)
			{
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho*5,52,52),"",bkipp1)){werte.modus6an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*3,sth+kho*5,52,52),"",bkipp2)){werte.modus6an=false;}
			}
			if(!werte.modus7an)
			{
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*5,52,52),"",bkipp1)){werte.modus7an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*4,sth+kho*5,52,52),"",bkipp2)){werte.modus7an=false;}
			}
			if(!werte.modus8an)
			{
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*5,52,52),"",bkipp1)){werte.modus8an=true;}
			}else
			{
			if(GUI.Button(new Rect(stb+kbr*5,sth+kho*5,52,52),"",bkipp2)){werte.modus8an=false;}
			}
		}
		//Pult ende
		
		if(werte.pultauf)
		{
			// Runs after the panels were drawn, so a change of pultauf moves the options and
			// weather panels on the next OnGUI call, not this one.
			opt_abstand=50+pult_hoehe;
			wet_abstand=220+pult_hoehe;
		}else
		{
			opt_abstand=50;
			wet_abstand=220;
		}

	}
	
	/// <summary>
	/// All three language methods assign the same 22 fields, so switching in any order leaves no
	/// text from an earlier language.
	/// </summary>
	public void setSpracheDeutsch(){
		
		
		vbuegel="Buegel";
		varm="Arm";
		vhaupt="Haupt";
		vgondel="Gondel";
		vcontrol="Pult";
		vpark="Parkposition";
		vtime="Zeit";
		vbuehne="Buehne";
		vtor="Tore";
		vquit="Beenden";
		voptionen="Optionen";
		vsprache="Sprache";
		vwetter="Wetter";
		vzeit="Zeit";
		vwolken="Wolken";
		vaktzeit="aktuelle Zeit";
		vvolume="Lautstaerke";
		vscenerey="Szenerie";
		vschatten="Schatten";
		veffekte="Effekte";
		vabgebaut="Abgebaut";
		vmenschen="Menschen";
		
	}
	
	
	/// <summary>
	/// English texts, chosen by the EN button, which also stores speech=2.
	/// </summary>
	public void setSpracheEnglisch(){
		
		vbuegel="Restraint";
		varm="Arm";
		vhaupt="Main";
		vgondel="Gondola";
		vcontrol="Panel";
		vpark="Parkposition";
		vtime="Time";
		vbuehne="Platform";
		vtor="Door";
		vquit="Quit";
		voptionen="Options";
		vsprache="Language";
		vwetter="Weather";
		vzeit="Time";
		vwolken="Clouds";
		vaktzeit="current Time";
		vvolume="Volume";
		vscenerey="Scenery";
		vschatten="Shadow";
		veffekte="Effects";
		vabgebaut="Dismantled ";
		vmenschen="People";
	}
	
	/// <summary>
	/// Spanish texts, chosen by the ES button, which stores speech=3.
	/// </summary>
	public void setSpracheSpanisch(){
		
		vbuegel="Arneses";
		varm="Brazo";
		vhaupt="Eje Prin.";
		vgondel="Gondola";
		vcontrol="Panel";
		vpark="Pos. Inicial";
		vtime="Hora";
		vbuehne="Plataform";
		vtor="Puerta";
		vquit="Salir";
		voptionen="Opciones";
		vsprache="Idioma";
		vwetter="Clima";
		vzeit="Hora";
		vwolken="Nubes";
		vaktzeit="Hora actual";
		vvolume="Volumen";
		vscenerey="Escenario";
		vschatten="Sombras";
		veffekte="Efectos";
		vabgebaut="Desmontada";
		vmenschen="Personas";
	}
	
	/// <summary>
	/// Only performs a GameObject.Find lookup, which gives null when no active object named
	/// GondelDrittel1 exists.
	/// </summary>
	public void Main () {
		GameObject mesh = GameObject.Find ("GondelDrittel1");
	}
}
