/*
 * Draws an immediate-mode operator interface for a ride simulation: a top status bar, a splash
 * screen, a licence popup and a control-panel window that can be folded out. Start requires a text
 * file in the data folder whose whole content equals a fixed string, and quits otherwise. OnGUI
 * reads static state owned by other scripts (brake, Buegel, loading, motor speeds, arm angle) to
 * choose lamp colours and bar lengths, and it fills the window through CPanel while the panel is
 * expanded. CPanel writes back to that same static state: buttons set light modes, toggles and
 * brake flags, and two sliders are turned into speed targets on every call. The static slider is
 * also moved by Plattesteuerung's keyboard input, so both paths share one value.
 */
using System;
using System.IO;
using UnityEngine;

[Serializable]
public class NEUEgui_works : MonoBehaviour
{
	/// <summary>
	/// File name joined to Application.dataPath in Start.
	/// </summary>
	public string fileName = "userLicence.txt";

	/// <summary>
	/// Counts up from 0 while the splash is drawn; once it reaches 500 or more the splash is no
	/// longer drawn.
	/// </summary>
	public int splashcount;

	/// <summary>
	/// Advances together with splashcount during the splash, then keeps advancing while the licence
	/// popup is shown (491 to 999); once it reaches 1000, nothing advances it further.
	/// </summary>
	public int initialcount;

	/// <summary>
	/// Y position of the control-panel window, either 64 or Screen.height - 510.
	/// </summary>
	public int pultposition = 64;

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
	/// True while the control panel is shown; the "Control" button flips it.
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

	public Texture2D logo;

	public Texture2D bgInfo;

	public Texture2D bgInfoBar;

	public Texture2D trenner;

	public Texture2D popupbox;

	public GUIStyle buttonsmb;

	public GUIStyle buttonwdg;

	public GUIStyle buttonwdgh;

	public GUIStyle buttonmove;

	/// <summary>
	/// Main-motor slider position from 0 to 1; CPanel maps 1 to speed 0. It is static so
	/// Plattesteuerung can move it from the keyboard.
	/// </summary>
	public static float slider = 1f;

	/// <summary>
	/// Cross slider position from 0 to 1; CPanel maps 0.55 to kreuzspeed round(165 - 165) = 0.
	/// </summary>
	public static float slider2 = 0.55f;

	public virtual void Start()
	{
		// The licence file is looked up next to the game data.
		string licencePath = Application.dataPath + "/" + fileName;
		// A missing file quits and returns before any read is tried.
		if (File.Exists(licencePath) != true)
		{
			Application.Quit();
			print("----------------RAUBKOPIE1");
			return;
		}
		else
		{
			print("----------------GEKAUFT!1");
		}
		// The whole file is read, and the comparison below is exact, so any extra character, such
		// as a trailing newline, counts as a mismatch.
		StreamReader streamReader = new StreamReader(licencePath);
		string text = streamReader.ReadToEnd();
		streamReader.Close();
		if (text != "#name#73nynca�pohfehsbdsdgsd�sdg�sdgjsgsdbs,s84gsdb.sdgm4igss.gi4gnsih7a524jsfb92zr2u3gbsfh#adress#ifsdhoifh983029u98)SDHdnskfsuf%&$hiasf73&98hasgf62s�aiwfhu�aw0�3/hxvaksd�poiw09z3g(T=&REgabdaldlgweg#serial#27ja0-s7fho-02h65-91vrz-hf73b-827zd-9h1n8#ip#akb-;(T=(/jbasf7g3kslf�a9fu3hbka#user#hah83lBB(/�baf9fgg3uBUFg/iaf873bksaf8oafkh83alsfg#webcode#bsdfb8G(/GUB3basf78GGP==h�ascnvubeo8f+fasu*shfbf83#informations#naosf873gbbfUH/(grbq(/RRe2gbdboH92h�asfsf�a�gdv73930G8gBAOsfabflo)/=hb(/=vk6vf8a6f3vfaiwf3++uG(//GFkiasgd783a��asfjfbegiasgbc�aihfeig�abaius&=hoiasf92b(/T=ubalishf83ggBS/GF/�buiGF(/3t87gagsfhlsafgs78afp�afs�sanvkjcbvcaofewfrgh")
		{
			Application.Quit();
			print("----------------RAUBKOPIE2");
		}
		else
		{
			print("----------------GEKAUFT!2");
		}
	}

	public virtual void OnGUI()
	{
		// The header strip is stretched to the current resolution width plus 500 px, so it spans
		// the whole top of the screen.
		GUI.DrawTexture(new Rect(0f, 0f, Screen.currentResolution.width + 500, 54f), MenuTopSkin, ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(0f, 0f, 212f, 52f), logo);
		GUI.DrawTexture(new Rect(212f, 1f, 2f, 52f), trenner);
		GUI.DrawTexture(new Rect(220f, 14f, 69f, 26f), bgInfo);
		// Each indicator is an info box with a 14 px lamp. Brake is green while bremseaktiv is
		// true, Buegel is red while it is open, and Parkp. is green while beladen is true.
		if (Gondelscript.bremseaktiv != true)
		{
			GUI.DrawTexture(new Rect(270f, 21f, 14f, 14f), BgRot);
		}
		else
		{
			GUI.DrawTexture(new Rect(270f, 21f, 14f, 14f), BgGruen);
		}
		GUI.Label(new Rect(230f, 17f, 120f, 20f), "Brake");
		GUI.DrawTexture(new Rect(295f, 14f, 69f, 26f), bgInfo);
		if (gondelueberwachung.buegeloffen == true)
		{
			GUI.DrawTexture(new Rect(345f, 21f, 14f, 14f), BgRot);
		}
		else
		{
			GUI.DrawTexture(new Rect(345f, 21f, 14f, 14f), BgGruen);
		}
		GUI.Label(new Rect(305f, 17f, 120f, 20f), "Buegel");
		GUI.DrawTexture(new Rect(370f, 14f, 69f, 26f), bgInfo);
		if (gondelueberwachung.beladen != true)
		{
			GUI.DrawTexture(new Rect(420f, 21f, 14f, 14f), BgRot);
		}
		else
		{
			GUI.DrawTexture(new Rect(420f, 21f, 14f, 14f), BgGruen);
		}
		GUI.Label(new Rect(380f, 17f, 120f, 20f), "Parkp.");
		GUI.DrawTexture(new Rect(445f, 14f, 132f, 26f), bgInfoBar);
		GUI.Label(new Rect(455f, 17f, 120f, 20f), "Main");
		// The bar width is platteaktuell * -0.78, so a negative motor speed gives a positive
		// width; for example, -100 gives 78 px. The white marker at 491 + plattenspeed * -0.78
		// shows the target; for example, -50 puts it at 530.
		GUI.DrawTexture(new Rect(493f, 15f, Plattesteuerung.platteaktuell * -0.78f, 25f), BarBlau);
		GUI.DrawTexture(new Rect(491f + Plattesteuerung.plattenspeed * -0.78f, 14f, 4f, 27f), BarWeiss);
		GUI.DrawTexture(new Rect(582f, 14f, 132f, 26f), bgInfoBar);
		GUI.Label(new Rect(592f, 17f, 120f, 20f), "Cross");
		// The cross bar uses a scale of -0.26; for example, a kreuzspeed of -100 puts the marker
		// at 671 + 26 = 697.
		GUI.DrawTexture(new Rect(673f, 15f, kreuzsteuerung.kreuzaktuell * -0.26f, 25f), BarBlau);
		GUI.DrawTexture(new Rect(671f + kreuzsteuerung.kreuzspeed * -0.26f, 14f, 4f, 27f), BarWeiss);
		GUI.DrawTexture(new Rect(719f, 14f, 132f, 26f), bgInfoBar);
		GUI.Label(new Rect(729f, 17f, 120f, 20f), "Cam");
		// The Cam bar starts at angle 276, the lowest angle the "runter" button allows. Each
		// degree above that adds 1.7 px; for example, 306 gives 51 px.
		GUI.DrawTexture(new Rect(767f, 15f, (hubarmsteuerung.hubwinkelaktuell - 276) * 1.7f, 25f), BarBlau);
		GUI.DrawTexture(new Rect(765f + (hubarmsteuerung.hubwinkel - 276) * 1.7f, 14f, 4f, 27f), BarWeiss);
		if (GUI.Button(new Rect(Screen.width - 40, 14f, 29f, 26f), "x", buttonsmb))
		{
			Application.Quit();
		}
		// Both branches draw the same button; only the style differs, to show whether the panel is
		// open.
		if (!ausgeklappt)
		{
			if (GUI.Button(new Rect(Screen.width - 120, 14f, 75f, 26f), "Control", buttonwdg))
			{
				ausgeklappt = true;
			}
		}
		else if (GUI.Button(new Rect(Screen.width - 120, 14f, 75f, 26f), "Control", buttonwdgh))
		{
			ausgeklappt = false;
		}
		GUI.DrawTexture(new Rect(Screen.width - 128, 1f, 2f, 52f), trenner);
		if (ausgeklappt)
		{
			// GUI.Window with id 0 calls CPanel to draw the window's contents.
			GUI.Window(0, new Rect(10f, pultposition, 423f, 500f), CPanel, string.Empty);
			// The move button only appears on screens taller than 1020 px. It switches the window
			// between the top (64) and the bottom (Screen.height - 510), which leaves 10 px below
			// the 500 px window.
			if (Screen.height > 1020f)
			{
				if (GUI.Button(new Rect(435f, pultposition, 29f, 26f), string.Empty, buttonmove))
				{
					if (pultposition == 64)
					{
						pultposition = Screen.height - 510;
					}
					else
					{
						pultposition = 64;
					}
				}
			}
		}
		// The increment is truncated to an int, and at least 1, so the splash closes at any frame
		// rate.
		if (splashcount < 500)
		{
			// The splash is a centred 600 x 400 image. At 60 fps, deltaTime * 100 is about 1.67
			// and truncates to 1, so the splash lasts 500 frames; at 20 fps each frame adds 5, so
			// it lasts 100 frames.
			GUI.DrawTexture(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 200, 600f, 400f), SplashScreen);
			splashcount += Mathf.Max(1, (int)(Time.deltaTime * 100f));
			initialcount += Mathf.Max(1, (int)(Time.deltaTime * 100f));
		}
		// The popup shows while initialcount runs from 491 to 999, and the label gains "done."
		// after 850.
		if (initialcount > 490 && initialcount < 1000)
		{
			GUI.DrawTexture(new Rect(10f, 45f, 210f, 55f), popupbox);
			if (initialcount > 850)
			{
				GUI.Label(new Rect(30f, 67f, 200f, 20f), "Checking Licence File.. done.");
			}
			else
			{
				GUI.Label(new Rect(30f, 67f, 200f, 20f), "Checking Licence File..");
			}
			initialcount += Mathf.Max(1, (int)(Time.deltaTime * 100f));
		}
	}

	/// <summary>
	/// The buttons sit on a grid with a 65 px pitch, starting at 20 px. The column is multiplied by
	/// ofsx and the row by offset.
	/// </summary>
	public virtual void CPanel(int windowID)
	{
		// The background image fills the window, leaving a 10 px margin.
		GUI.DrawTexture(new Rect(10f, 10f, 403f, 480f), ControlPanel);
		int anfang = 20;
		int offset = 65;
		int ofsx = 65;
		// Emergency stop: the arm's target angle is set to its current angle so the arm holds
		// still, both speeds are zeroed, and both sliders return to their zero-speed positions.
		// Without the slider reset, the slider mapping at the end of this method would restore the
		// old speeds.
		if (GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 0 * offset, 52f, 52f), "Notaus", bnotaus))
		{
			hubarmsteuerung.hubwinkel = hubarmsteuerung.hubwinkelaktuell;
			kreuzsteuerung.kreuzspeed = 0;
			Plattesteuerung.plattenspeed = 0;
			slider = 1f;
			slider2 = 0.55f;
		}
		// The "aktiv" lamp uses style blichtg1 once the arm has reached its target angle.
		if (hubarmsteuerung.hubwinkelaktuell == hubarmsteuerung.hubwinkel)
		{
			GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 1 * offset, 52f, 52f), "aktiv", blichtg1);
		}
		else
		{
			GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 1 * offset, 52f, 52f), "aktiv", blichtg2);
		}
		// RepeatButton returns true on every GUI event while it is held, so the target angle moves
		// by 1 per event. It stops at hubsoll going up and at 276 going down, and is blocked while
		// the Buegel is open.
		if (GUI.RepeatButton(new Rect(anfang + 0 * ofsx, anfang + 2 * offset, 52f, 52f), "hoch", bhoch) && hubarmsteuerung.hubwinkel < hubarmsteuerung.hubsoll && !gondelueberwachung.buegeloffen)
		{
			hubarmsteuerung.hubwinkel++;
		}
		if (GUI.RepeatButton(new Rect(anfang + 0 * ofsx, anfang + 3 * offset, 52f, 52f), "runter", brunter) && hubarmsteuerung.hubwinkel > 276 && !gondelueberwachung.buegeloffen)
		{
			hubarmsteuerung.hubwinkel--;
		}
		if (gondelueberwachung.buegeloffen)
		{
			GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 4 * offset, 52f, 52f), "zu", blichtg1);
		}
		else
		{
			GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 4 * offset, 52f, 52f), "zu", blichtg2);
		}
		// Opening requires the Buegel to be closed and beladen to be true. The flag is set before
		// buegelauf is called; closing below works the same way in reverse.
		if (GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 5 * offset, 52f, 52f), "Buegel", bauf) && !gondelueberwachung.buegeloffen && gondelueberwachung.beladen == true)
		{
			gondelueberwachung.buegeloffen = true;
			gondelueberwachung.buegelauf();
		}
		if (GUI.Button(new Rect(anfang + 0 * ofsx, anfang + 6 * offset, 52f, 52f), "Buegel", bzu) && gondelueberwachung.buegeloffen == true && gondelueberwachung.beladen == true)
		{
			gondelueberwachung.buegeloffen = false;
			gondelueberwachung.buegelzu();
		}
		// Mode 3 locks the light buttons: while lichtmodus is 3, Stand (1), weich (2), Strobe (4),
		// Rot (5), Gruen (6), Blau (7) and hart (8) do nothing. Only the "Licht" toggle leaves
		// mode 3, and it sets mode 2.
		if (GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 6 * offset, 52f, 52f), "Stand", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 1;
		}
		if (GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 5 * offset, 52f, 52f), "weich", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 2;
		}
		if (GUI.Button(new Rect(anfang + 3 * ofsx, anfang + 5 * offset, 52f, 52f), "Strobe", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 4;
		}
		if (Lichtwechsel.lichtmodus == 3)
		{
			if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 6 * offset, 52f, 52f), "Licht", bkipp1))
			{
				Lichtwechsel.lichtmodus = 2;
			}
		}
		else if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 6 * offset, 52f, 52f), "Licht", bkipp2))
		{
			Lichtwechsel.lichtmodus = 3;
		}
		if (GUI.Button(new Rect(anfang + 2 * ofsx, anfang + 6 * offset, 52f, 52f), "Rot", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 5;
		}
		if (GUI.Button(new Rect(anfang + 3 * ofsx, anfang + 6 * offset, 52f, 52f), "Gruen", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 6;
		}
		if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 6 * offset, 52f, 52f), "Blau", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 7;
		}
		if (GUI.Button(new Rect(anfang + 2 * ofsx, anfang + 5 * offset, 52f, 52f), "hart", bein) && Lichtwechsel.lichtmodus != 3)
		{
			Lichtwechsel.lichtmodus = 8;
		}
		if (Lichtwechsel.lichtmodus == 3)
		{
			GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 5 * offset, 52f, 52f), "Licht", blichtg1);
		}
		else
		{
			GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 5 * offset, 52f, 52f), "Licht", blichtg2);
		}
		// The moving-head lamp and toggle work the same way: the toggle switches between modes 3
		// and 1, and Wechsel (2) and Strobe (4) only work outside mode 3.
		if (LichtwechselMovinghead.lichtmodus == 3)
		{
			GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 4 * offset, 52f, 52f), "Moving", blichtg1);
		}
		else
		{
			GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 4 * offset, 52f, 52f), "Moving", blichtg2);
		}
		if (LichtwechselMovinghead.lichtmodus == 3)
		{
			if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 5 * offset, 52f, 52f), "Moving", bkipp1))
			{
				LichtwechselMovinghead.lichtmodus = 1;
			}
		}
		else if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 5 * offset, 52f, 52f), "Moving", bkipp2))
		{
			LichtwechselMovinghead.lichtmodus = 3;
		}
		if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 4 * offset, 52f, 52f), "Wechsel", bein) && LichtwechselMovinghead.lichtmodus != 3)
		{
			LichtwechselMovinghead.lichtmodus = 2;
		}
		if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 3 * offset, 52f, 52f), "Strobe", bein) && LichtwechselMovinghead.lichtmodus != 3)
		{
			LichtwechselMovinghead.lichtmodus = 4;
		}
		// Each werte flag toggles on a button press; style bkipp2 marks it as on.
		if (werte.modus1an)
		{
			if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 0 * offset, 52f, 52f), "vorne", bkipp2))
			{
				werte.modus1an = false;
			}
		}
		else if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 0 * offset, 52f, 52f), "vorne", bkipp1))
		{
			werte.modus1an = true;
		}
		if (werte.modus2an)
		{
			if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 1 * offset, 52f, 52f), "mitte", bkipp2))
			{
				werte.modus2an = false;
			}
		}
		else if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 1 * offset, 52f, 52f), "mitte", bkipp1))
		{
			werte.modus2an = true;
		}
		if (werte.modus3an)
		{
			if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 2 * offset, 52f, 52f), "hinten", bkipp2))
			{
				werte.modus3an = false;
			}
		}
		else if (GUI.Button(new Rect(anfang + 5 * ofsx, anfang + 2 * offset, 52f, 52f), "hinten", bkipp1))
		{
			werte.modus3an = true;
		}
		// Only the value 2 counts as on here. Any other value shows as off, and the next press
		// sets 2.
		if (materialChange3.aktuell == 2)
		{
			if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 2 * offset, 52f, 52f), "Kreuz", bkipp2))
			{
				materialChange3.aktuell = 1;
			}
		}
		else if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 2 * offset, 52f, 52f), "Kreuz", bkipp1))
		{
			materialChange3.aktuell = 2;
		}
		if (materialChange.aktuell == 2)
		{
			if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 0 * offset, 52f, 52f), "Schild", bkipp2))
			{
				materialChange.aktuell = 1;
			}
		}
		else if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 0 * offset, 52f, 52f), "Schild", bkipp1))
		{
			materialChange.aktuell = 2;
		}
		if (materialChange2.aktuell == 2)
		{
			if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 1 * offset, 52f, 52f), "Kasse", bkipp2))
			{
				materialChange2.aktuell = 1;
			}
		}
		else if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 1 * offset, 52f, 52f), "Kasse", bkipp1))
		{
			materialChange2.aktuell = 2;
		}
		// Turning fog on also sets playsound; turning it off leaves playsound unchanged.
		if (nebelanaus.nebelan != true)
		{
			if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 3 * offset, 52f, 52f), "Nebel", bkipp1))
			{
				nebelanaus.nebelan = true;
				nebelanaus.playsound = true;
			}
		}
		else if (GUI.Button(new Rect(anfang + 4 * ofsx, anfang + 3 * offset, 52f, 52f), "Nebel", bkipp2))
		{
			nebelanaus.nebelan = false;
		}
		// Each brake button works only from the opposite state and raises the matching one-shot
		// sound flag, playzu or playauf.
		if (GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 3 * offset, 52f, 52f), "Bremse", bein) && Gondelscript.bremseaktiv != true)
		{
			Gondelscript.bremseaktiv = true;
			Gondelscript.playzu = true;
		}
		if (GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 4 * offset, 52f, 52f), "Bremse", baus) && Gondelscript.bremseaktiv == true)
		{
			Gondelscript.bremseaktiv = false;
			Gondelscript.playauf = true;
		}
		if (Gondelscript.bremseaktiv != true)
		{
			GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 2 * offset, 52f, 52f), "Bremse", blichtg1);
		}
		else
		{
			GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 2 * offset, 52f, 52f), "Bremse", blichtg2);
		}
		// The "unten" lamp switches to style blichtg2 only when the arm is below 277, which means
		// at the 276 floor.
		if (hubarmsteuerung.hubwinkelaktuell < 277)
		{
			GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 1 * offset, 52f, 52f), "unten", blichtg2);
		}
		else
		{
			GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 1 * offset, 52f, 52f), "unten", blichtg1);
		}
		if (gondelueberwachung.beladen != true)
		{
			GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 0 * offset, 52f, 52f), "Parking", blichtg1);
		}
		else
		{
			GUI.Button(new Rect(anfang + 1 * ofsx, anfang + 0 * offset, 52f, 52f), "Parking", blichtg2);
		}
		// These buttons return each slider to its zero-speed position.
		if (GUI.Button(new Rect(anfang + 2 * ofsx, anfang + 0 * offset, 52f, 52f), "Platte", baus))
		{
			slider = 1f;
		}
		if (GUI.Button(new Rect(anfang + 3 * ofsx, anfang + 0 * offset, 52f, 52f), "Kreuz", baus))
		{
			slider2 = 0.55f;
		}
		// While the Buegel is open, the slider is still drawn, but its return value is discarded,
		// so it cannot move.
		if (!gondelueberwachung.buegeloffen)
		{
			slider = GUI.VerticalSlider(new Rect(159f, 105f, 32f, 210f), slider, 0f, 1f, GUIStyle.none, bslider);
		}
		else
		{
			GUI.VerticalSlider(new Rect(159f, 105f, 32f, 210f), slider, 0f, 1f, GUIStyle.none, bslider);
		}
		// This runs on every CPanel call. For example, slider 1 gives 0, 0.5 gives -50 and 0 gives
		// -100.
		Plattesteuerung.plattenspeed = Mathf.Round(-100f + slider * 100f);
		if (!gondelueberwachung.buegeloffen)
		{
			slider2 = GUI.VerticalSlider(new Rect(224f, 105f, 32f, 210f), slider2, 0f, 1f, GUIStyle.none, bslider);
		}
		else
		{
			GUI.VerticalSlider(new Rect(224f, 105f, 32f, 210f), slider2, 0f, 1f, GUIStyle.none, bslider);
		}
		// For example, slider2 0.55 gives 0, 0 gives 165 and 1 gives -135.
		kreuzsteuerung.kreuzspeed = Mathf.Round(165f - slider2 * 300f);
	}

	public virtual void Main()
	{
	}
}
