/*
 * Checks at start-up that a text file beside the application data exists and matches a fixed
 * string exactly, quitting the application otherwise. On each OnGUI call it draws a top status bar
 * from members of werte: two red/green lamps, three scaled slider bars with target markers, and
 * three-state park icons. When ausgeklappt is true it also opens a window drawn by CPanel at
 * pultposition. initialcount drives a short splash message over the first hundred OnGUI calls.
 */
using UnityEngine;
using System;

[Serializable]

public class gui : MonoBehaviour {
	
	// Alle externen Texturen
	public string fileName = "userLicence.txt";
	
	/// <summary>
	/// Textures and styles are expected to be assigned from outside, as nothing here loads them; a
	/// missing texture leaves its area blank.
	/// </summary>
	public Texture2D logo;
	public Texture2D logostar;
	public Texture2D leiste;	
	public Texture2D infobg;
	public Texture2D infobglong;
	public Texture2D infosliderbg;
	public Texture2D trenner;
	public Texture2D popupleftsmall;
	public Texture2D popuprightbig;
	public Texture2D dotred;
	public Texture2D dotgreen;
	public Texture2D slidertopstrich;
	public Texture2D slidertop;
	public Texture2D parkgreen;
	public Texture2D parkgrey;
	public Texture2D parkwhite;
	
	public GUIStyle buttonsmallblack;
	public GUIStyle buttonsmallblackh;
	public GUIStyle buttonsmallblue;
	public GUIStyle buttonsmallblueh;
	public GUIStyle buttonoptions;
	public GUIStyle buttonoptionsh;
	public GUIStyle buttonwideblack;
	public GUIStyle buttonwideblackh;
	public GUIStyle buttonmove;
	
	/// <summary>
	/// Nothing shown sets this. When it is true, OnGUI opens the panel window at pultposition and
	/// shows the move button.
	/// </summary>
	public bool ausgeklappt = false;
	public int pultposition = 64;
	
	public int initialcount;
	
	/*
	 * Übersetzbare Global-Variablen
	 */
	public string vbuegel = "Buegel";
	/// <summary>
	/// These label strings are drawn as-is in the status bar and can be replaced through their
	/// public fields.
	/// </summary>
	public string varm = "Arm";
	public string vhaupt = "Haupt";
	public string vgondel = "Gondel";
	public string vcontrol = "Pult";
	public string vpark = "Parkposition";
	public string vtime = "Zeit";
	public string vbuehne = "Buehne";
	
	
	public virtual void Start() {
		
		/**** Lizenzdatei Abfrage ******/
		Boolean response = true;
		// If the file is missing, Start quits and returns before trying to read it.
		if (System.IO.File.Exists(Application.dataPath+"/"+fileName) != response) {						
			Application.Quit();
			print ("----------------RAUBKOPIE1");
			return;
		}else{
			print ("----------------GEKAUFT!1");	
		}
		
		// TEXT einlesen
		System.IO.StreamReader sr = new System.IO.StreamReader(Application.dataPath+"/"+fileName);
	 	string fileContents = sr.ReadToEnd();
		sr.Close();
		print(fileContents);
		// The whole file must equal this literal exactly. Any extra character, including a
		// trailing newline, counts as a mismatch and triggers the quit.
		if (fileContents != "#name#73nynca�pohfehsbdsdgsd�sdg�sdgjsgsdbs,s84gsdb.sdgm4igss.gi4gnsih7a524jsfb92zr2u3gbsfh#adress#ifsdhoifh983029u98)SDHdnskfsuf%&$hiasf73&98hasgf62s�aiwfhu�aw0�3/hxvaksd�poiw09z3g(T=&REgabdaldlgweg#serial#27ja0-s7fho-02h65-91vrz-hf73b-827zd-9h1n8#ip#akb-;(T=(/jbasf7g3kslf�a9fu3hbka#user#hah83lBB(/�baf9fgg3uBUFg/iaf873bksaf8oafkh83alsfg#webcode#bsdfb8G(/GUB3basf78GGP==h�ascnvubeo8f+fasu*shfbf83#informations#naosf873gbbfUH/(grbq(/RRe2gbdboH92h�asfsf�a�gdv73930G8gBAOsfabflo)/=hb(/=vk6vf8a6f3vfaiwf3++uG(//GFkiasgd783a��asfjfbegiasgbc�aihfeig�abaius&=hoiasf92b(/T=ubalishf83ggBS/GF/�buiGF(/3t87gagsfhlsafgs78afp�afs�sanvkjcbvcaofewfrgh") {						
			Application.Quit();
			print ("----------------RAUBKOPIE2");
		}else{
			print ("----------------GEKAUFT!2");	
		}
		/****************************/

	}
	
	

	public virtual void OnGUI () {
		
		// The bar is 100 px wider than the monitor's resolution width, so it reaches past the
		// right edge.
		GUI.DrawTexture(new Rect(0, 0, Screen.currentResolution.width+100, 54), leiste);
		GUI.DrawTexture(new Rect(5, 1, 212, 51), logo);
		GUI.DrawTexture(new Rect(220, 1, 2, 52), trenner);
		
		/**** Bügel Anzeige Oben ****/
		GUI.DrawTexture(new Rect(705, 14, 69, 26), infobg);						
		if(werte.buegelzu == false){
			GUI.DrawTexture(new Rect(755, 21, 14, 14), dotred);
		}else{
			GUI.DrawTexture(new Rect(755, 21, 14, 14), dotgreen);
		}
		GUI.Label(new Rect(713, 17, 120, 20), vbuegel);
		
		/**** Bühne Anzeige Oben ****/		
		GUI.DrawTexture(new Rect(780, 14, 69, 26), infobg);						
		if(werte.buehneunten == false){
			GUI.DrawTexture(new Rect(830, 21, 14, 14), dotred);
		}else{
			GUI.DrawTexture(new Rect(830, 21, 14, 14), dotgreen);
		}
		GUI.Label(new Rect(788, 17, 120, 20), vbuehne);
		
		
		GUI.DrawTexture(new Rect(695, 1, 2, 52), trenner);
		
		/**** Haupt Anzeige Oben ****/				
		GUI.DrawTexture(new Rect(230, 14, 147, 26), infosliderbg);
		GUI.Label(new Rect(238, 17, 120, 20), vhaupt);
		// The value is scaled by 0.39, so 100 gives a 39 px bar starting at x 315. The 4 px marker
		// at 117 uses the target value with the same scale.
		GUI.DrawTexture(new Rect(315, 15, (float)(werte.hauptarm_aktuell*0.39f), 25), slidertop);
		GUI.DrawTexture(new Rect(315+werte.hauptarm*0.39f, 14, 4, 27), slidertopstrich);
		// Green means parked. Otherwise white is shown when parking is allowed, and grey when it
		// is not.
		if(werte.parkhaupt == true){
			GUI.DrawTexture(new Rect(359, 18, 15, 18), parkgreen);
		}else if(werte.darfparkenhaupt==true){
			GUI.DrawTexture(new Rect(359, 18, 15, 18), parkwhite);
		}else{
			GUI.DrawTexture(new Rect(359, 18, 15, 18), parkgrey);
		}
		
		
		
		/**** Arm Anzeige Oben ****/
		GUI.DrawTexture(new Rect(385, 14, 147, 26), infosliderbg);
		GUI.Label(new Rect(393, 17, 120, 20), varm);
		GUI.DrawTexture(new Rect(470, 15, (float)(werte.gondelarm_aktuell*0.39f), 25), slidertop);
		GUI.DrawTexture(new Rect(470+werte.gondelarm*0.39f, 14, 4, 27), slidertopstrich);
		if(werte.parkarm == true){
			GUI.DrawTexture(new Rect(514, 18, 15, 18), parkgreen);
		}else if(werte.darfparkenarm==true){
			GUI.DrawTexture(new Rect(514, 18, 15, 18), parkwhite);
		}else{
			GUI.DrawTexture(new Rect(514, 18, 15, 18), parkgrey);
		}
		
		/**** Gondel Anzeige Oben ****/
		GUI.DrawTexture(new Rect(540, 14, 147, 26), infosliderbg);
		GUI.Label(new Rect(548, 17, 120, 20), vgondel);
		GUI.DrawTexture(new Rect(625, 15, (float)(werte.gondel_aktuell*0.39f), 25), slidertop);
		GUI.DrawTexture(new Rect((float)(625+werte.gondel*0.39f), 14, 4, 27), slidertopstrich);
		if(werte.parkgondel == true){
			GUI.DrawTexture(new Rect(669, 18, 15, 18), parkgreen);
		}else if(werte.darfparkengondel==true){
			GUI.DrawTexture(new Rect(669, 18, 15, 18), parkwhite);
		}else{
			GUI.DrawTexture(new Rect(669, 18, 15, 18), parkgrey);
		}
		
		
		if (ausgeklappt == true){
			GUI.Window(0, new Rect(10, pultposition, 423, 500), CPanel, string.Empty);	
			
			// The button is only created on screens taller than 1020 px. It toggles between top
			// (64) and Screen.height - 510, which leaves the 500 px window 10 px above the bottom
			// edge.
			if(Screen.height > 1020 && GUI.Button(new Rect(435, pultposition, 29, 26), string.Empty, buttonmove)){
				if(pultposition == 64){
					pultposition = Screen.height - 510;
				}else{
					pultposition = 64;
				}
			}
			
		}
		
		/**** LOADING ****/
		if (initialcount < 60){
			GUI.DrawTexture(new Rect(5, 45, 210, 55), popupleftsmall);
			if (initialcount < 40){
				GUI.Label(new Rect(15, 67, 200, 20), "Copyright by Sample Studio 2011");
			}
			initialcount++;
		}
		
		if (initialcount > 50 && initialcount < 100){
			GUI.DrawTexture(new Rect(5, 45, 210, 55), popupleftsmall);
			if (initialcount > 90){
				GUI.Label(new Rect(15, 67, 200, 20), "Checking Licence File.. done.");
			}else{
				GUI.Label(new Rect(15, 67, 200, 20), "Checking Licence File..");
			}						
			initialcount++;
		}			
	}
	
	

	/// <summary>
	/// This is the window function passed to GUI.Window with ID 0. It is empty here, and overriding
	/// it fills the panel.
	/// </summary>
	public virtual void CPanel(int windowID) {}
		




	public virtual void Main () {}
}
