/*
 * Draws a status bar across the top of the screen and, at startup, checks a licence file in the
 * data folder. Start requests a quit when the file is missing or its text differs from a fixed
 * string. OnGUI reads shared state from static werte fields on every GUI event to draw two status
 * dots, three slider bars with set-point markers and park icons. When ausgeklappt is set, it also
 * opens a window whose position the user can toggle. A call counter times the short popups shown
 * at startup.
 */
using System;
[Serializable]
public class gui_old : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Resolved against Application.dataPath, and Start reads the file whole, so the entire content
	/// must match, including any trailing newline.
	/// </summary>
	public System.String fileName = "userLicence.txt";

	public UnityEngine.Texture2D logo;
	
	public UnityEngine.Texture2D logostar;
	public UnityEngine.Texture2D leiste;
	public UnityEngine.Texture2D infobg;
	public UnityEngine.Texture2D infobglong;
	public UnityEngine.Texture2D infosliderbg;
	public UnityEngine.Texture2D trenner;
	public UnityEngine.Texture2D popupleftsmall;
	public UnityEngine.Texture2D popuprightbig;
	public UnityEngine.Texture2D dotred;
	public UnityEngine.Texture2D dotgreen;
	public UnityEngine.Texture2D slidertopstrich;
	public UnityEngine.Texture2D slidertop;
	public UnityEngine.Texture2D parkgreen;
	public UnityEngine.Texture2D parkgrey;
	public UnityEngine.Texture2D parkwhite;
	public UnityEngine.GUIStyle buttonsmallblack;
	public UnityEngine.GUIStyle buttonsmallblackh;
	public UnityEngine.GUIStyle buttonsmallblue;
	public UnityEngine.GUIStyle buttonsmallblueh;
	public UnityEngine.GUIStyle buttonoptions;
	public UnityEngine.GUIStyle buttonoptionsh;
	public UnityEngine.GUIStyle buttonwideblack;
	public UnityEngine.GUIStyle buttonwideblackh;
	public UnityEngine.GUIStyle buttonmove;
	/// <summary>
	/// When true, OnGUI opens the window at pultposition.
	/// </summary>
	public System.Boolean ausgeklappt;
	
	/// <summary>
	/// Top edge of the window in pixels; 64 sits just under the 54 px bar, and the move button
	/// switches it to a spot near the bottom and back.
	/// </summary>
	public System.Int32 pultposition = 64;
	
	/// <summary>
	/// Counts OnGUI calls, which Unity makes several times per frame, so the startup popups last a
	/// number of GUI events rather than frames or seconds.
	/// </summary>
	public System.Int32 initialcount;
	
	/// <summary>
	/// Label texts for the status bar; as serialized fields, values set in the Inspector replace
	/// these defaults.
	/// </summary>
	public System.String vbuegel = "Buegel";
	
	public System.String varm = "Arm";
	
	public System.String vhaupt = "Haupt";
	
	public System.String vgondel = "Gondel";
	
	public System.String vcontrol = "Pult";
	
	public System.String vpark = "Parkposition";
	
	public System.String vtime = "Zeit";
	
	public System.String vbuehne = "Buehne";
	
	public virtual void Start()
	{
		if (!System.IO.File.Exists(UnityEngine.Application.dataPath + "/" + fileName))
		{
			// The return stops Start before StreamReader would be opened on a file that does not
			// exist.
			UnityEngine.Application.Quit();
			UnityEngine.MonoBehaviour.print("----------------RAUBKOPIE1");
			return;
		}
		else
		{
			UnityEngine.MonoBehaviour.print("----------------GEKAUFT!1");
		}
		System.IO.StreamReader read;
		read = new System.IO.StreamReader(UnityEngine.Application.dataPath + "/" + fileName);
		System.String buffer;
		buffer = read.ReadToEnd();
		read.Close();
		UnityEngine.MonoBehaviour.print(buffer);
		
		// Compares the full file text with a fixed string; any difference, even in whitespace or
		// in how the special characters were saved, requests a quit.
		if (buffer != "#name#73nynca¡pohfehsbdsdgsd§sdgŸsdgjsgsdbs,s84gsdb.sdgm4igss.gi4gnsih7a524jsfb92zr2u3gbsfh#adress#ifsdhoifh983029u98)SDHdnskfsuf%&$hiasf73&98hasgf62sŸaiwfhuöaw0Ü3/hxvaksd¦poiw09z3g(T=&REgabdaldlgweg#serial#27ja0-s7fho-02h65-91vrz-hf73b-827zd-9h1n8#ip#akb-;(T=(/jbasf7g3kslf®a9fu3hbka#user#hah83lBB(/°baf9fgg3uBUFg/iaf873bksaf8oafkh83alsfg#webcode#bsdfb8G(/GUB3basf78GGP==hä¬ascnvubeo8f+fasu*shfbf83#informations#naosf873gbbfUH/(grbq(/RRe2gbdboH92h±asfsfÜagdv73930G8gBAOsfabflo)/=hb(/=vk6vf8a6f3vfaiwf3++uG(//GFkiasgd783aÙÙasfjfbegiasgbc…aihfeigˆabaiusÅ&=hoiasf92b(/T=ubalishf83ggBS/GF/ðbuiGF(/3t87gagsfhlsafgs78afpàafsásanvkjcbvcaofewfrgh")
		{
			UnityEngine.Application.Quit();
			UnityEngine.MonoBehaviour.print("----------------RAUBKOPIE2");
		}
		else
		{
			UnityEngine.MonoBehaviour.print("----------------GEKAUFT!2");
		}
	}
	
	public virtual void OnGUI()
	{
		//ui
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.currentResolution.width + 100, 54), leiste, UnityEngine.ScaleMode.StretchToFill);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(5, 1, 212, 51), logo);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(220, 1, 2, 52), trenner);
		//buegelinfo
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(705, 14, 69, 26), infobg);
		
		// Red dot while werte.buegelzu is false, green once it is true; the Buehne dot below
		// follows werte.buehneunten the same way.
		if (!werte.buegelzu)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(755, 21, 14, 14), dotred);
		}
		else
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(755, 21, 14, 14), dotgreen);
		}
		UnityEngine.GUI.Label(new UnityEngine.Rect(713, 17, 120, 20), vbuegel);
		
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(780, 14, 69, 26), infobg);
		
		if (!werte.buehneunten)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(830, 21, 14, 14), dotred);
		}
		else
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(830, 21, 14, 14), dotgreen);
		}
		UnityEngine.GUI.Label(new UnityEngine.Rect(788, 17, 120, 20), vbuehne);
		
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(695, 1, 2, 52), trenner);
		
		
		//hauptz1
		
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(230, 14, 147, 26), infosliderbg);
		UnityEngine.GUI.Label(new UnityEngine.Rect(238, 17, 120, 20), vhaupt);
		// Values are scaled by 0.39, so 100 maps to 39 px and a full bar from x 315 ends at 354,
		// just short of the park icon at 359. The bar shows hauptarm_aktuell, the marker the set
		// value hauptarm.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(315, 15, (float)(werte.hauptarm_aktuell * 0.39f), 25), slidertop);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(315 + werte.hauptarm * 0.39f, 14, 4, 27), slidertopstrich);
		
		//hauptpark
		if (werte.parkhaupt)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(359, 18, 15, 18), parkgreen);
		}
		else
		{
			if (werte.darfparkenhaupt)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(359, 18, 15, 18), parkwhite);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(359, 18, 15, 18), parkgrey);
			}
		}
		
		//arm
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(385, 14, 147, 26), infosliderbg);
		
		UnityEngine.GUI.Label(new UnityEngine.Rect(393, 17, 120, 20), varm);
		
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(470, 15, (float)(werte.gondelarm_aktuell * 0.39f), 25), slidertop);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(470 + werte.gondelarm * 0.39f, 14, 4, 27), slidertopstrich);
		
		//armpark
		if (werte.parkarm)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(514, 18, 15, 18), parkgreen);
		}
		else
		{
			if (werte.darfparkenarm)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(514, 18, 15, 18), parkwhite);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(514, 18, 15, 18), parkgrey);
			}
		}
		
		//gondel
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(540, 14, 147, 26), infosliderbg);
		
		UnityEngine.GUI.Label(new UnityEngine.Rect(548, 17, 120, 20), vgondel);
		
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(625, 15, (float)(werte.gondel_aktuell * 0.39f), 25), slidertop);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(625 + werte.gondel * 0.39f), 14, 4, 27), slidertopstrich);
		
		//gondelpark
		if (werte.parkgondel)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(669, 18, 15, 18), parkgreen);
		}
		else
		{
			if (werte.darfparkengondel)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(669, 18, 15, 18), parkwhite);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(669, 18, 15, 18), parkgrey);
			}
		}
		
		
		if (ausgeklappt)
		{
			// CPanel adds no controls, so the window shows only what GUI.Window itself draws.
			UnityEngine.GUI.Window(0, new UnityEngine.Rect(10, pultposition, 423, 500), new UnityEngine.GUI.WindowFunction(CPanel), System.String.Empty);
			// The move button appears only in windows taller than 1020 px.
			if (UnityEngine.Screen.height > 1020)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(435, pultposition, 29, 26), System.String.Empty, buttonmove))
				{
					// Toggles between the top position and the bottom one.
					if (pultposition == 64)
					{
						// Leaves 10 px below the 500 px window. In a 1080 px window this gives
						// 570.
						pultposition = UnityEngine.Screen.height - 510;
					}
					else
					{
						pultposition = 64;
					}
				}
			}
		}
		
		if (initialcount < 60)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(5, 45, 210, 55), popupleftsmall);
			if (initialcount < 40)
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(15, 67, 200, 20), "Copyright by Example Studio 2011");
			}
			initialcount++;
		}
		
		// When the count reaches 50, both blocks run in the same call and each increments it, so
		// it climbs by 2 until it passes 59. "done" shows from 91, and the popup ends at 100.
		if (initialcount > 50 && initialcount < 100)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(5, 45, 210, 55), popupleftsmall);
			if (initialcount > 90)
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(15, 67, 200, 20), "Checking Licence File.. done.");
			}
			else
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(15, 67, 200, 20), "Checking Licence File..");
			}
			initialcount++;
		}
	}
	
	public virtual void CPanel(System.Int32 windowID)
	{
	}
	
	public virtual void Main()
	{
	}
}
