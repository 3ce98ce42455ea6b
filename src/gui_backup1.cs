/*
 * Draws an immediate-mode overlay for a ride simulation and gates startup on a licence file. Start
 * runs once: it quits the application unless a file beside the data folder exists and its whole
 * text equals an embedded string. OnGUI then draws, on every GUI event, a top status bar with
 * three target-versus-actual gauges, optional options, weather and control-console panels, and a
 * timed splash screen. Almost all state it reads and changes sits in static fields of werte and a
 * few rotation classes, so the buttons act by flipping shared flags that other code reacts to. The
 * three setSprache methods swap every label string, and the language buttons call them.
 */
using System;
using UnityEngine;

[Serializable]
public class gui_backup1 : MonoBehaviour
{
	/// <summary>
	/// Only the file name is stored here; Start joins it to Application.dataPath with a "/" to
	/// build the full path that is checked and read.
	/// </summary>
	public string fileName = "userLicence.txt";
	public Texture2D logo;
	public Texture2D leiste;
	/// <summary>
	/// ist is stretched to show a gauge's actual value, soll is a 3 px marker at the target value,
	/// and ist_bg is the 50 px track both are drawn over.
	/// </summary>
	public Texture2D ist;
	public Texture2D soll;
	public Texture2D ist_bg;
	public Texture2D schatten;
	public Texture2D splash;
	public Texture2D splashcopy;
	/// <summary>
	/// Static, so the value belongs to the class rather than to one component; the weather panel's
	/// slider writes it on every OnGUI pass while that panel is open, within 0 to 24.
	/// </summary>
	public static float sl_zeit = 12f;
	/// <summary>
	/// Written by the weather panel's cloud slider, which clamps it to the range -4 to 0; it starts
	/// halfway at -2.
	/// </summary>
	public static float sl_wolken = -2f;
	/// <summary>
	/// Written by the third weather slider, range 0 to 1000, starting at 0.
	/// </summary>
	public static float sl_regen;
	public Texture2D opt_top;
	public Texture2D opt_content;
	public Texture2D pfeil;
	public Texture2D pixel;
	public Texture2D pult_bg;
	public GUIStyle txt_weiss;
	public GUIStyle txt_grau;
	public GUIStyle txt_schwarz;
	public GUIStyle btn;
	public GUIStyle btngr;
	public GUIStyle pfeilbtn;
	public GUIStyle bslider;
	public GUIStyle bauf;
	public GUIStyle bzu;
	public GUIStyle bparken;
	public GUIStyle baus;
	public GUIStyle bein;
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
	/// Selects which language button is drawn with the highlighted btn style: 1 marks DE, 2 marks
	/// EN, and any other value marks ES.
	/// </summary>
	public int speech = 1;
	/// <summary>
	/// Mirrors the last value passed to SetUseSystemTime from this panel; it only decides which of
	/// ON and OFF gets the highlighted style.
	/// </summary>
	public bool autoclock;
	/// <summary>
	/// Vertical offsets of the options and weather panels; OnGUI recomputes both at the end of
	/// every call from werte.pultauf.
	/// </summary>
	public int opt_abstand = 50;
	public int wet_abstand = 220;
	/// <summary>
	/// Added to both panel offsets while the console is open, so the options panel moves from y 50
	/// to 590 and the weather panel from 220 to 760, below the console.
	/// </summary>
	public static int pult_hoehe = 540;
	public int pult_abst = 50;
	/// <summary>
	/// Grid for the 52 px console buttons: x = stb + column × kbr and y = sth + row × kho. For
	/// example column 3, row 2 lands at x = 4 + 3 × 58 = 178 and y = 190 + 2 × 64 = 318, leaving 6
	/// px and 12 px gaps.
	/// </summary>
	public static int kbr = 58;
	public static int kho = 64;
	public static int sth = 190;
	public static int stb = 4;
	/// <summary>
	/// Accumulates scaled frame time while the splash is shown; see the note above the splash block
	/// in OnGUI.
	/// </summary>
	public int splashcount;
	/// <summary>
	/// Defaults match setSpracheDeutsch exactly, so the German labels appear before any language
	/// button is pressed.
	/// </summary>
	public string vbuegel = "Buegel";
	public string varm = "Arm";
	public string vhaupt = "Haupt";
	public string vgondel = "Gondel";
	public string vcontrol = "Pult";
	public string vpark = "Parkposition";
	public string vtime = "Zeit";
	public string vbuehne = "Buehne";
	public string vtor = "Tore";
	public string vquit = "Beenden";
	public string voptionen = "Optionen";
	public string vsprache = "Sprache";
	public string vwetter = "Wetter";
	public string vzeit = "Zeit";
	public string vwolken = "Wolken";
	public string vaktzeit = "aktuelle Zeit";
	public string vvolume = "Lautstaerke";
	public string vscenerey = "Szenerie";
	public string vschatten = "Schatten";
	public string veffekte = "Effekte";
	public string vabgebaut = "Abgebaut";
	
	/// <summary>
	/// Runs once before the first frame. A missing file quits at once and returns; otherwise the
	/// full contents must match the embedded text exactly or the application quits.
	/// </summary>
	public void Start()
	{
		bool isTrue = true;
		if (System.IO.File.Exists(UnityEngine.Application.dataPath + "/" + this.fileName) != isTrue)
		{
			UnityEngine.Application.Quit();
			print("----------------RAUBKOPIE!!(1)");
			return;
		}
		else
		{
			print("----------------GEKAUFT!! (1)");
		}
		// The whole file is read into one string, so the comparison below covers every character,
		// including any trailing newline or spaces.
		System.IO.StreamReader reader = new System.IO.StreamReader(UnityEngine.Application.dataPath + "/" + this.fileName);
		string licenceText = (string)reader.ReadToEnd();
		reader.Close();
		// String inequality in C# is ordinal and case-sensitive: any extra, missing or different
		// character, such as a line break added by an editor, counts as a mismatch and leads to
		// Quit.
		if (licenceText != "#name#73nynca�pohfehsbdsdgsd�sdg�sdgjsgsdbs,s84gsdb.sdgm4igss.gi4gnsih7a524jsfb92zr2u3gbsfh#adress#ifsdhoifh983029u98)SDHdnskfsuf%&$hiasf73&98hasgf62s�aiwfhu�aw0�3/hxvaksd�poiw09z3g(T=&REgabdaldlgweg#serial#27ja0-s7fho-02h65-91vrz-hf73b-827zd-9h1n8#ip#akb-;(T=(/jbasf7g3kslf�a9fu3hbka#user#hah83lBB(/�baf9fgg3uBUFg/iaf873bksaf8oafkh83alsfg#webcode#bsdfb8G(/GUB3basf78GGP==h�ascnvubeo8f+fasu*shfbf83#informations#naosf873gbbfUH/(grbq(/RRe2gbdboH92h�asfsf�a�gdv73930G8gBAOsfabflo)/=hb(/=vk6vf8a6f3vfaiwf3++uG(//GFkiasgd783a��asfjfbegiasgbc�aihfeig�abaius&=hoiasf92b(/T=ubalishf83ggBS/GF/�buiGF(/3t87gagsfhlsafgs78afp�afs�sanvkjcbvcaofewfrgh")
		{
			UnityEngine.Application.Quit();
			print("----------------RAUBKOPIE!! (2)");
		}
		else
		{
			print("----------------GEKAUFT!! (2)");
		}
	}
	
	/// <summary>
	/// Unity calls this several times per frame, once per GUI event such as layout, repaint or a
	/// mouse click. Each GUI.Button returns true only on the pass that handles the click, which is
	/// why each flag flip below happens once per click. Later draws cover earlier ones, so the
	/// order of the blocks sets which panel appears on top.
	/// </summary>
	public void OnGUI()
	{
		// The shadow strip spans y 28 to 36 and the bar drawn next covers y 0 to 30, so only its
		// lower 6 px show. Widths use the monitor resolution plus 100 so the strip reaches past
		// the right edge.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 28f, UnityEngine.Screen.currentResolution.width + 100, 8), this.schatten, UnityEngine.ScaleMode.StretchToFill);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.currentResolution.width + 100, 30), this.leiste, UnityEngine.ScaleMode.StretchToFill);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, 37, 30), this.logo);
		// Each gauge has a 50 px track whose centre is 25 px in; the bar starts at the centre and
		// is value × 0.25 px wide. A value of 100 gives 25 px and reaches the track's right edge
		// at 130, and the target marker is placed at the same scale.
		UnityEngine.GUI.Label(new UnityEngine.Rect(40, 8, 120, 20), this.vhaupt, this.txt_weiss);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(80, 13, 50, 4), this.ist_bg);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(105, 13, (float)werte.hauptarm_aktuell * 0.25f, 4), this.ist);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(105f + werte.hauptarm * 0.25f, 13, 3, 4), this.soll);
		UnityEngine.GUI.Label(new UnityEngine.Rect(150, 8, 120, 20), this.varm, this.txt_weiss);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(180, 13, 50, 4), this.ist_bg);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(205, 13, (float)werte.gondelarm_aktuell * 0.25f, 4), this.ist);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(205f + werte.gondelarm * 0.25f, 13, 3, 4), this.soll);
		UnityEngine.GUI.Label(new UnityEngine.Rect(250, 8, 120, 20), this.vgondel, this.txt_weiss);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(300, 13, 50, 4), this.ist_bg);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(325, 13, (float)werte.gondel_aktuell * 0.25f, 4), this.ist);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(325 + (float)werte.gondel * 0.25f, 13, 3, 4), this.soll);
		// Parkposition is white only when all three park flags are true; if any one is false it
		// turns grey.
		if (werte.parkhaupt && werte.parkarm && werte.parkgondel)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)370, (float)8, (float)120, (float)20), this.vpark, this.txt_weiss);
		}
		else
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)370, (float)8, (float)120, (float)20), this.vpark, this.txt_grau);
		}
		// Each status word is white when its condition holds and grey otherwise: restraints
		// closed, gates closed, platform down.
		if (werte.buegelzu)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)460, (float)8, (float)120, (float)20), this.vbuegel, this.txt_weiss);
		}
		else
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)460, (float)8, (float)120, (float)20), this.vbuegel, this.txt_grau);
		}
		if (werte.torzu)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)520, (float)8, (float)120, (float)20), this.vtor, this.txt_weiss);
		}
		else
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)520, (float)8, (float)120, (float)20), this.vtor, this.txt_grau);
		}
		if (werte.buehneunten)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)570, (float)8, (float)120, (float)20), this.vbuehne, this.txt_weiss);
		}
		else
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)570, (float)8, (float)120, (float)20), this.vbuehne, this.txt_grau);
		}
		// Each of these three buttons flips one panel-visibility flag; a second click hides the
		// panel again.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)630, (float)8, (float)60, (float)20), this.voptionen, this.btn))
		{
			if (werte.optionsauf)
			{
				werte.optionsauf = false;
			}
			else
			{
				werte.optionsauf = true;
			}
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)700, (float)8, (float)60, (float)20), this.vwetter, this.btn))
		{
			if (werte.wetterauf)
			{
				werte.wetterauf = false;
			}
			else
			{
				werte.wetterauf = true;
			}
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)760, (float)8, (float)60, (float)20), this.vcontrol, this.btn))
		{
			if (werte.pultauf)
			{
				werte.pultauf = false;
			}
			else
			{
				werte.pultauf = true;
			}
		}
		// On pressing Beenden, Application.Quit ends a built player; in the editor it does
		// nothing.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)810, (float)8, (float)60, (float)20), this.vquit, this.btn))
		{
			UnityEngine.Application.Quit();
		}
		// opt_abstand here is the value set at the end of the previous OnGUI call, so after the
		// console opens or closes the panel moves on the following pass.
		if (werte.optionsauf)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0f + opt_abstand, 210, 30), this.opt_top);
			UnityEngine.GUI.Label(new UnityEngine.Rect(80, 8f + opt_abstand, 120, 20), this.voptionen, this.txt_schwarz);
			// The 4 px wide arrow button on the header closes the panel, the same as pressing
			// Optionen again.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 0f + opt_abstand, 4, 30), string.Empty, this.pfeilbtn))
			{
				werte.optionsauf = false;
			}
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 30f + opt_abstand, 210, 135), this.opt_content);
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 40f + opt_abstand, 120, 20), this.vsprache, this.txt_weiss);
			// The three branches differ only in which button gets btn (active) and which get
			// btngr. Each click first swaps the label strings, then stores the new speech value,
			// so the highlight changes on the next pass.
			if (this.speech == 1)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(120, 40f + opt_abstand, 30, 20), "DE", this.btn))
				{
					this.setSpracheDeutsch();
					this.speech = 1;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(150, 40f + opt_abstand, 30, 20), "EN", this.btngr))
				{
					this.setSpracheEnglisch();
					this.speech = 2;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 40f + opt_abstand, 30, 20), "ES", this.btngr))
				{
					this.setSpracheSpanisch();
					this.speech = 3;
				}
			}
			else
			{
				if (this.speech == 2)
				{
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(120, 40f + opt_abstand, 30, 20), "DE", this.btngr))
					{
						this.setSpracheDeutsch();
						this.speech = 1;
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(150, 40f + opt_abstand, 30, 20), "EN", this.btn))
					{
						this.setSpracheEnglisch();
						this.speech = 2;
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 40f + opt_abstand, 30, 20), "ES", this.btngr))
					{
						this.setSpracheSpanisch();
						this.speech = 3;
					}
				}
				else
				{
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(120, 40f + opt_abstand, 30, 20), "DE", this.btngr))
					{
						this.setSpracheDeutsch();
						this.speech = 1;
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(150, 40f + opt_abstand, 30, 20), "EN", this.btngr))
					{
						this.setSpracheEnglisch();
						this.speech = 2;
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 40f + opt_abstand, 30, 20), "ES", this.btn))
					{
						this.setSpracheSpanisch();
						this.speech = 3;
					}
				}
			}
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 60f + opt_abstand, 120, 20), this.vvolume, this.txt_weiss);
			// The slider returns a float in 0 to 100, and the int cast truncates it, so for
			// example 57.9 is stored as 57.
			werte.jinglevolume = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(100, 62f + opt_abstand, 100, 20), werte.jinglevolume, 0, 100);
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 80f + opt_abstand, 120, 20), this.vscenerey, this.txt_weiss);
			// For this row and the next three, OFF sits at x 140 and ON at x 180; the button
			// matching the current state is drawn with btn. Pressing the already active button
			// sets the same value again.
			if (!werte.sceneryon)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 80f + opt_abstand, 30, 20), "ON", this.btngr))
				{
					werte.sceneryon = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 80f + opt_abstand, 30, 20), "OFF", this.btn))
				{
					werte.sceneryon = false;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 80f + opt_abstand, 30, 20), "ON", this.btn))
				{
					werte.sceneryon = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 80f + opt_abstand, 30, 20), "OFF", this.btngr))
				{
					werte.sceneryon = false;
				}
			}
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 100f + opt_abstand, 120, 20), this.vschatten, this.txt_weiss);
			if (!werte.schattenon)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 100f + opt_abstand, 30, 20), "ON", this.btngr))
				{
					werte.schattenon = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 100f + opt_abstand, 30, 20), "OFF", this.btn))
				{
					werte.schattenon = false;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 100f + opt_abstand, 30, 20), "ON", this.btn))
				{
					werte.schattenon = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 100f + opt_abstand, 30, 20), "OFF", this.btngr))
				{
					werte.schattenon = false;
				}
			}
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 120f + opt_abstand, 120, 20), this.veffekte, this.txt_weiss);
			// effekteon is an int, not a bool. Buttons appear only when it is 0 or 1; any other
			// value draws the label with no buttons in this row.
			if (werte.effekteon == 0)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 120f + opt_abstand, 30, 20), "ON", this.btngr))
				{
					werte.effekteon = 1;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 120f + opt_abstand, 30, 20), "OFF", this.btn))
				{
					werte.effekteon = 0;
				}
			}
			else
			{
				if (werte.effekteon == 1)
				{
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 120f + opt_abstand, 30, 20), "ON", this.btn))
					{
						werte.effekteon = 1;
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 120f + opt_abstand, 30, 20), "OFF", this.btngr))
					{
						werte.effekteon = 0;
					}
				}
			}
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 140f + opt_abstand, 120, 20), this.vabgebaut, this.txt_weiss);
			if (!werte.abgebaut)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 140f + opt_abstand, 30, 20), "ON", this.btngr))
				{
					werte.abgebaut = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 140f + opt_abstand, 30, 20), "OFF", this.btn))
				{
					werte.abgebaut = false;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(180, 140f + opt_abstand, 30, 20), "ON", this.btn))
				{
					werte.abgebaut = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(140, 140f + opt_abstand, 30, 20), "OFF", this.btngr))
				{
					werte.abgebaut = false;
				}
			}
		}
		// Same layout as the options panel but shorter, 95 px of content, and offset by
		// wet_abstand.
		if (werte.wetterauf)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0f + wet_abstand, 210, 30), this.opt_top);
			UnityEngine.GUI.Label(new UnityEngine.Rect(80, 8f + wet_abstand, 120, 20), this.vwetter, this.txt_schwarz);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 0f + wet_abstand, 4, 30), string.Empty, this.pfeilbtn))
			{
				werte.wetterauf = false;
			}
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 30f + wet_abstand, 210, 95), this.opt_content);
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 40f + wet_abstand, 120, 20), this.vzeit, this.txt_weiss);
			// The three sliders write the static fields directly on every pass the panel is open,
			// so the stored values always come from the slider clamps: 0 to 24, -4 to 0 and 0 to
			// 1000.
			gui_backup1.sl_zeit = UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(100, 42f + wet_abstand, 100, 20), gui_backup1.sl_zeit, 0, 24);
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 60f + wet_abstand, 120, 20), this.vwolken, this.txt_weiss);
			gui_backup1.sl_wolken = UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(100, 62f + wet_abstand, 100, 20), gui_backup1.sl_wolken, -4, 0);
			// The third row reuses the weather label vwetter for the 0 to 1000 slider.
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 80f + wet_abstand, 120, 20), this.vwetter, this.txt_weiss);
			gui_backup1.sl_regen = UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(100, 82f + wet_abstand, 100, 20), gui_backup1.sl_regen, 0, 1000);
			UnityEngine.GUI.Label(new UnityEngine.Rect(10, 100f + wet_abstand, 120, 20), this.vaktzeit, this.txt_weiss);
			// Unlike the options rows, ON is on the left at x 130 and OFF on the right at x 175.
			// Each click forwards the choice through skyc.uniSky.SetUseSystemTime and only then
			// updates autoclock for the highlight.
			if (this.autoclock)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(130, 100f + wet_abstand, 30, 20), "ON", this.btn))
				{
					skyc.uniSky.SetUseSystemTime(true);
					this.autoclock = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(175, 100f + wet_abstand, 30, 20), "OFF", this.btngr))
				{
					skyc.uniSky.SetUseSystemTime(false);
					this.autoclock = false;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(130, 100f + wet_abstand, 30, 20), "ON", this.btngr))
				{
					skyc.uniSky.SetUseSystemTime(true);
					this.autoclock = true;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(175, 100f + wet_abstand, 30, 20), "OFF", this.btn))
				{
					skyc.uniSky.SetUseSystemTime(false);
					this.autoclock = false;
				}
			}
		}
		// The splash is drawn after the options and weather panels, so it covers them. It is drawn
		// before the console, which therefore appears on top of it. Drawing stops once splashcount
		// reaches 900. The counter grows by deltaTime × 100 per OnGUI call, truncated to an int and
		// at least 1.
		if (this.splashcount < 900)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)0, (float)0, (float)UnityEngine.Screen.width, (float)UnityEngine.Screen.height), this.splash);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)20, (float)(UnityEngine.Screen.height - 200), (float)318, (float)181), this.splashcopy);
			this.splashcount = this.splashcount + UnityEngine.Mathf.Max(1, (int)(UnityEngine.Time.deltaTime * 100f));
		}
		// Reused by every button below that looks up a scene object by name.
		UnityEngine.GameObject target;
		// The console's buttons use fixed screen coordinates (86, and sth = 190), not pult_abst.
		// Moving the panel by changing pult_abst would leave the buttons where they are.
		if (werte.pultauf)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0f + pult_abst, 350, 30), this.opt_top);
			UnityEngine.GUI.Label(new UnityEngine.Rect(80, 8f + pult_abst, 260, 20), this.vcontrol, this.txt_schwarz);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 0f + pult_abst, 4, 30), string.Empty, this.pfeilbtn))
			{
				werte.pultauf = false;
			}
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 30f + pult_abst, 350, 500), this.pult_bg);
			// The three small zero buttons set the target of the main arm, the arm and the gondola
			// to 0 one at a time. The large button at grid column 0, row 0 zeroes all three at
			// once.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)81, (float)86, (float)12, (float)12), string.Empty, this.bnull))
			{
				werte.hauptarm = 0;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)162, (float)86, (float)12, (float)12), string.Empty, this.bnull))
			{
				werte.gondelarm = 0;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)246, (float)86, (float)12, (float)12), string.Empty, this.bnull))
			{
				werte.gondel = 0;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)gui_backup1.stb, (float)gui_backup1.sth, (float)52, (float)52), string.Empty, this.bnotaus))
			{
				werte.gondelarm = 0;
				werte.hauptarm = 0;
				werte.gondel = 0;
			}
			// The lamp in column 1 is lit only when all three park flags are true.
			if (werte.parkhaupt && werte.parkgondel && werte.parkarm)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + gui_backup1.kbr), (float)gui_backup1.sth, (float)52, (float)52), this.lampe_ein);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + gui_backup1.kbr), (float)gui_backup1.sth, (float)52, (float)52), this.lampe_aus);
			}
			// The park button sets einparken on all three rotation classes in one click and does
			// not touch the werte targets.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)gui_backup1.sth, (float)52, (float)52), string.Empty, this.bparken))
			{
				hauptarmrotation.einparken = true;
				gondelarmrotation.einparken = true;
				gondelrotation.einparken = true;
			}
			// Light-mode buttons write a mode name into werte.lichtmodus, and every one of them
			// also clears strobe. Strobe therefore stays on only until any colour or mode is
			// chosen.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)gui_backup1.sth, (float)52, (float)52), string.Empty, this.baus))
			{
				werte.lichtmodus = "off";
				werte.strobe = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)gui_backup1.sth, (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "white";
				werte.strobe = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)gui_backup1.sth, (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "blue";
				werte.strobe = false;
			}
			// Opening the restraints is allowed only while the platform is not down and the
			// restraints are closed. It also sets gondelleeren. GameObject.Find returns null for a
			// name that is missing or inactive, so the three objects must exist and be active, or
			// the following animation call throws.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)gui_backup1.stb, (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), string.Empty, this.bauf))
			{
				if (werte.buehneunten == false && werte.buegelzu)
				{
					werte.buegelzu = false;
					werte.gondelleeren = true;
					target = UnityEngine.GameObject.Find("GondelDrittel1");
					target.animation.Play("auf");
					target = UnityEngine.GameObject.Find("GondelDrittel2");
					target.animation.Play("auf");
					target = UnityEngine.GameObject.Find("GondelDrittel3");
					target.animation.Play("auf");
				}
			}
			// Closing has no interlock beyond the restraints being open. It plays "zu" on the same
			// three objects, which must likewise be found by name.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + gui_backup1.kbr), (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), string.Empty, this.bzu))
			{
				if (!werte.buegelzu)
				{
					werte.buegelzu = true;
					target = UnityEngine.GameObject.Find("GondelDrittel1");
					target.animation.Play("zu");
					target = UnityEngine.GameObject.Find("GondelDrittel2");
					target.animation.Play("zu");
					target = UnityEngine.GameObject.Find("GondelDrittel3");
					target.animation.Play("zu");
				}
			}
			if (werte.buegelzu)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), this.lampe_ein);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), this.lampe_aus);
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "green";
				werte.strobe = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "red";
				werte.strobe = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + gui_backup1.kho), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "yellow";
				werte.strobe = false;
			}
			// The gates open only when they are closed, the platform is up and the restraints are
			// open. So the restraints must be opened first, and the gates cannot open while the
			// platform is down.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)gui_backup1.stb, (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), string.Empty, this.bauf))
			{
				if (werte.torzu && werte.buehneunten == false && werte.buegelzu == false)
				{
					werte.torzu = false;
					target = UnityEngine.GameObject.Find("FC_Podium");
					target.animation.Play("auf");
				}
			}
			// Closing the gates checks only that they are open.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + gui_backup1.kbr), (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), string.Empty, this.bzu))
			{
				if (!werte.torzu)
				{
					werte.torzu = true;
					target = UnityEngine.GameObject.Find("FC_Podium");
					target.animation.Play("zu");
				}
			}
			if (werte.torzu)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), this.lampe_ein);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), this.lampe_aus);
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "hard1";
				werte.strobe = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "hard2";
				werte.strobe = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 2)), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.lichtmodus = "smooth";
				werte.strobe = false;
			}
			// Raising the platform needs it to be down and all three park flags true.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)gui_backup1.stb, (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.bhoch))
			{
				if (werte.buehneunten && werte.parkhaupt && werte.parkarm && werte.parkgondel)
				{
					werte.buehneunten = false;
					target = UnityEngine.GameObject.Find("FC_bew_Treppen");
					target.animation.Play("hoch");
				}
			}
			// Lowering the platform needs it up, the gates closed and the restraints closed. With
			// the gate rule above, this gives the order: close restraints, close gates, lower;
			// then raise, open restraints, open gates.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + gui_backup1.kbr), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.brunter))
			{
				if (werte.buehneunten == false && werte.torzu && werte.buegelzu)
				{
					werte.buehneunten = true;
					target = UnityEngine.GameObject.Find("FC_bew_Treppen");
					target.animation.Play("runter");
				}
			}
			if (werte.buehneunten)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), this.lampe_ein);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), this.lampe_aus);
			}
			// This button only turns strobe on; any light-mode button clears it again.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.bein))
			{
				werte.strobe = true;
			}
			// Each rocker toggles one werte flag. The graphic shows bkipp1 while the flag is false
			// and bkipp2 while it is true, and a click sets the opposite value.
			if (werte.modus1an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus1an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus1an = false;
				}
			}
			if (werte.modus2an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus2an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 3)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus2an = false;
				}
			}
			// Row 4 starts at column 2 (x = 4 + 2 × 58 = 120), and row 5 below starts at column 3,
			// leaving the lower left of the grid empty.
			if (werte.nebelan == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.nebelan = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 2)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.nebelan = false;
				}
			}
			if (werte.modus3an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus3an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus3an = false;
				}
			}
			if (werte.modus4an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus4an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus4an = false;
				}
			}
			if (werte.modus5an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus5an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 4)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus5an = false;
				}
			}
			if (werte.modus6an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + (gui_backup1.kho * 5)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus6an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 3)), (float)(gui_backup1.sth + (gui_backup1.kho * 5)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus6an = false;
				}
			}
			if (werte.modus7an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 5)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus7an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 4)), (float)(gui_backup1.sth + (gui_backup1.kho * 5)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus7an = false;
				}
			}
			if (werte.modus8an == false)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 5)), (float)52, (float)52), string.Empty, this.bkipp1))
				{
					werte.modus8an = true;
				}
			}
			else
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(gui_backup1.stb + (gui_backup1.kbr * 5)), (float)(gui_backup1.sth + (gui_backup1.kho * 5)), (float)52, (float)52), string.Empty, this.bkipp2))
				{
					werte.modus8an = false;
				}
			}
		}
		// This runs after all panels are drawn, so the new offsets apply to the panels from the
		// next OnGUI call. The positions are recomputed every call rather than stored once, so
		// closing the console restores 50 and 220.
		if (werte.pultauf)
		{
			this.opt_abstand = 50 + gui_backup1.pult_hoehe;
			this.wet_abstand = 220 + gui_backup1.pult_hoehe;
		}
		else
		{
			this.opt_abstand = 50;
			this.wet_abstand = 220;
		}
	}
	
	/// <summary>
	/// Restores the same strings the fields start with.
	/// </summary>
	public void setSpracheDeutsch()
	{
		this.vbuegel = "Buegel";
		this.varm = "Arm";
		this.vhaupt = "Haupt";
		this.vgondel = "Gondel";
		this.vcontrol = "Pult";
		this.vpark = "Parkposition";
		this.vtime = "Zeit";
		this.vbuehne = "Buehne";
		this.vtor = "Tore";
		this.vquit = "Beenden";
		this.voptionen = "Optionen";
		this.vsprache = "Sprache";
		this.vwetter = "Wetter";
		this.vzeit = "Zeit";
		this.vwolken = "Wolken";
		this.vaktzeit = "aktuelle Zeit";
		this.vvolume = "Lautstaerke";
		this.vscenerey = "Szenerie";
		this.vschatten = "Schatten";
		this.veffekte = "Effekte";
		this.vabgebaut = "Abgebaut";
	}
	
	/// <summary>
	/// vpark keeps the German "Parkposition" text, and vabgebaut ends with a space that is drawn as
	/// part of the label.
	/// </summary>
	public void setSpracheEnglisch()
	{
		this.vbuegel = "Restraint";
		this.varm = "Arm";
		this.vhaupt = "Main";
		this.vgondel = "Gondola";
		this.vcontrol = "Panel";
		this.vpark = "Parkposition";
		this.vtime = "Time";
		this.vbuehne = "Platform";
		this.vtor = "Door";
		this.vquit = "Quit";
		this.voptionen = "Options";
		this.vsprache = "Language";
		this.vwetter = "Weather";
		this.vzeit = "Time";
		this.vwolken = "Clouds";
		this.vaktzeit = "current Time";
		this.vvolume = "Volume";
		this.vscenerey = "Scenery";
		this.vschatten = "Shadow";
		this.veffekte = "Effects";
		this.vabgebaut = "Dismantled ";
	}
	
	/// <summary>
	/// Sets the same set of label fields as the other two language methods, so switching between
	/// any two languages replaces every label.
	/// </summary>
	public void setSpracheSpanisch()
	{
		this.vbuegel = "Arneses";
		this.varm = "Brazo";
		this.vhaupt = "Eje Prin.";
		this.vgondel = "Gondola";
		this.vcontrol = "Panel";
		this.vpark = "Pos. Inicial";
		this.vtime = "Hora";
		this.vbuehne = "Plataform";
		this.vtor = "Puerta";
		this.vquit = "Salir";
		this.voptionen = "Opciones";
		this.vsprache = "Idioma";
		this.vwetter = "Clima";
		this.vzeit = "Hora";
		this.vwolken = "Nubes";
		this.vaktzeit = "Hora actual";
		this.vvolume = "Volumen";
		this.vscenerey = "Escenario";
		this.vschatten = "Sombras";
		this.veffekte = "Efectos";
		this.vabgebaut = "Desmontada";
	}
	
	public void Main()
	{
		UnityEngine.GameObject gondelThird = UnityEngine.GameObject.Find("GondelDrittel1");
	}
}
