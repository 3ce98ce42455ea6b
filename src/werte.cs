/*
 * Keeps shared state in static fields and, on every frame, moves three current values toward their
 * targets and drives a fog emitter, four lights and four sounds from flags. Start finds the scene
 * objects by name and sets which audio sources loop, so it must run before Update touches them.
 * Update first advances two timers. It then sets fog emission from hauptarm_aktuell and
 * gondelarm_aktuell, and steps hauptarm_aktuell, gondelarm_aktuell and gondel_aktuell toward
 * hauptarm, gondelarm and gondel with clamping and a dead band. Last, it applies the light mode
 * and starts or stops sounds. Because the fields are static, any script can write and read them
 * without a reference to the component, including the scheinwerfer strings and kegel flags that
 * Update writes back.
 */
using UnityEngine;

[System.Serializable]
public class werte : MonoBehaviour
{
	
	
	/// <summary>
	/// Target for hauptarm_aktuell. Update walks the current value toward it by daempfungHA per
	/// frame, so a target outside -100..100 still leaves the current value clamped to that range.
	/// </summary>
	public static float hauptarm;
	/// <summary>
	/// Current value, read by the fog wind calculation. It is kept in -100..100 and snapped to 0
	/// inside ±0.3.
	/// </summary>
	public static double hauptarm_aktuell;
	public static float gondelarm;
	public static double gondelarm_aktuell;
	public static double gondel;
	public static double gondel_aktuell;
	/// <summary>
	/// Recomputed in Update only while nebelan is true, so it keeps its last value while the fog is
	/// off.
	/// </summary>
	public static double wind;
	public static double winkelgondel;
	public static double winkelarm;
	public static double winkelhaupt;
	/// <summary>
	/// Only logged to the console on every frame by Update here.
	/// </summary>
	public static bool IEffects = true;
	public static bool buehneunten;
	public static bool torzu;
	public static bool parkhaupt=true;
	public static bool parkarm=true;
	public static bool parkgondel=true;
	/// <summary>
	/// Update sets all three darfparken flags to true on every frame, so a false written elsewhere
	/// lasts at most until the next Update.
	/// </summary>
	public static bool darfparkenhaupt;
	public static bool darfparkenarm;
	public static bool darfparkengondel;
	public static bool wetterauf;
	public static bool pultauf;
	public static bool gondelleeren=true;
	public static bool nebelan;
	public static bool optionsauf= true;
	/// <summary>
	/// Step per frame for each current value; a larger step means faster travel. For example, 0.7
	/// covers 100 units in about 143 frames.
	/// </summary>
	public static float daempfungHA= 0.7f;
	public static float daempfungGA= 0.8f;
	public static float daempfungG= 0.9f;
	
	
	public static GameObject nebler;
	public static ParticleAnimator particleAnimator;
	public static GameObject l1;
	public static GameObject l2;
	public static GameObject l3;
	public static GameObject l4;
	public static GameObject lk1;
	public static GameObject lk2;
	public static GameObject lk3;
	public static GameObject lk4;
	
	public static bool buegelzu=true;
	public static GameObject hupe;
	public static GameObject zischen;
	public static GameObject kompressor;
	public static GameObject nebel;
	
	/// <summary>
	/// Overwritten in each Update from lichtintensity, so the initial 6 only holds until the first
	/// frame. The strobe branch uses fixed values of 6 and 10 instead.
	/// </summary>
	public static int lightintense = 6;
	
	public static bool kegelrot;
	public static bool kegelweiss;
	public static bool kegelblau;
	public static bool kegelgelb;
	public static bool kegelgruen;
	
	
	/// <summary>
	/// Chooses the light branch in Update by exact, case-sensitive string match. "off" or any
	/// unmatched value disables the four lights. Ignored while strobe is true.
	/// </summary>
	public static string lichtmodus= "off";
	/// <summary>
	/// Written by Update to record each light's current colour or state; the value set here only
	/// lasts until the first Update.
	/// </summary>
	public static string scheinwerfer1= "aus";
	public static string scheinwerfer2= "aus";
	public static string scheinwerfer3= "aus";
	public static string scheinwerfer4= "aus";
	
	public static bool modus1an;
	public static bool modus2an;
	public static bool modus3an;
	public static bool modus4an;
	public static bool modus5an;
	public static bool modus6an;
	public static bool modus7an;
	public static bool modus8an;
	
	public static int lauflichtspeed= 50;
	/// <summary>
	/// Input for lightintense through integer division by 30; see Update.
	/// </summary>
	public static int lichtintensity = 50;
	
	public static int jinglevolume = 100;
	
	//count bis 2 sekunden
	public static float counter;
	/// <summary>
	/// Half period, in seconds, of the smooth mode's colour sweep: t climbs from 0 to 1 over
	/// duration seconds, then falls back.
	/// </summary>
	public   float duration= 2.0f;
	//strobecounter
	public static float strobecounter;
	/// <summary>
	/// When true, overrides lichtmodus entirely: Update's strobe branch runs and all mode branches
	/// are skipped.
	/// </summary>
	public static bool strobe;
	
	//hupesound an aus
	public static bool hupeAn;
	//zisch sound an aus
	public static int zischAn;
	
	/// <summary>
	/// Compressor sound state: 1 requests a start and Update turns it into 2; 2 leaves the sound as
	/// it is; 0 stops it. zischAn uses the same states.
	/// </summary>
	public static int kompAn;
	//kompressorsound
	
	//modelle zerlegt
	public static bool abgebaut = false;
	//lichtschalter switch modus
	public static bool lichtswitch=false;
	
	//umschalter zwischen szenerie und bg rasen
	public static bool sceneryon=true;
	//umschalter im options für schatten
	public static bool schattenon = true;
	//umschalter effekte
	public static int effekteon = 1;
	
	public static bool menschen = true;
	
	/// <summary>
	/// GameObject.Find returns null when no active object has the name. Each of these objects must
	/// therefore exist in the scene, or the .audio accesses here and the calls in Update throw.
	/// </summary>
	public   void  Start (){   
		nebler = GameObject.Find("nebelmaschine");
		l1 = GameObject.Find("light1");
		l2 = GameObject.Find("light2");
		l3 = GameObject.Find("light3");
		l4 = GameObject.Find("light4");
		hupe = GameObject.Find("Soundhorn");
		// The horn, compressor and fog sounds loop while their flags hold; the zisch sound plays
		// once per trigger.
		hupe.audio.loop=true;
		zischen =GameObject.Find("Soundzisch");
		zischen.audio.loop=false;
		kompressor = GameObject .Find("Soundkomp");
		kompressor.audio.loop=true;
		nebel = GameObject .Find("Soundnebel");
		nebel.audio.loop=true;
	}
	
	/// <summary>
	/// Order matters: the timers advance before the light branches read them, and the fog block
	/// reads the current values from the previous frame before they are stepped.
	/// </summary>
	public   void  Update (){   	
		//counter für die lightdatei
		counter += Time .deltaTime ; 
		// Resetting to -1 rather than 0 makes a 3-second cycle whose first second, -1 to 0, falls
		// to the else branches of hard1 and hard2.
		if (counter > 2)
		{counter = -1;}
		
//counter für strobe
		strobecounter += Time .deltaTime ; 
		// strobecounter cycles through 0..0.12 seconds, which the strobe branch splits into four
		// 0.03-second windows.
		if (strobecounter > 0.12f)
		{strobecounter = 0;}
		
		
		// nebel on off emit gesteuert
		if (nebelan == true)
		{
			//wind steuerung 
			if (hauptarm_aktuell <= 0 && gondelarm_aktuell >= 0)
			{wind = ((hauptarm_aktuell/100)*-1 ) + (gondelarm_aktuell/100);}
			else if (hauptarm_aktuell >= 0 && gondelarm_aktuell <= 0){ 
				wind = ((hauptarm_aktuell/100)) + ((gondelarm_aktuell/100)*-1);}
			else if (hauptarm_aktuell <= 0 && gondelarm_aktuell <= 0){ 
				wind = ((hauptarm_aktuell/100)*-1) + ((gondelarm_aktuell/100)*-1);}
			else
			{wind = ((hauptarm_aktuell/100)) + ((gondelarm_aktuell/100));}
			
			// wind equals |hauptarm_aktuell|/100 + |gondelarm_aktuell|/100 in every branch above.
			// For example, -50 and 30 give 0.8, a random velocity range of (0.01, 1.3, 1.3) and a
			// sizeGrow of 0.14, so more movement gives faster, faster-growing particles.
			werte.nebler.particleEmitter.emit = true;	
			werte.nebler.particleEmitter.rndVelocity=  new Vector3(0.01f,(float)(0.5f + wind),(float)(0.5f + wind));
			// wind parameter
			((ParticleAnimator)werte.nebler.GetComponent(typeof(ParticleAnimator))).sizeGrow= (float)(0.1f + (wind / 20));
		}
		else {werte.nebler.particleEmitter.emit = false;}
		
		
		darfparkengondel= true;
		darfparkenhaupt= true;
		darfparkenarm= true;
		
		
//---------Zielwert und aktueller Wert---------------
		//Hauptarm bewegungsberechnung-------------- 
		if (hauptarm_aktuell < hauptarm)
		{hauptarm_aktuell = System.Math.Min(hauptarm_aktuell + (1* daempfungHA), hauptarm);}
		else if (hauptarm_aktuell > hauptarm)
		{hauptarm_aktuell = System.Math.Max(hauptarm_aktuell - (1* daempfungHA), hauptarm);}
		
		//Maximale Begrenzungen des Hauptarms
		if (hauptarm_aktuell > 100.0)
		{hauptarm_aktuell = 100.0;}
		// The step above moves hauptarm_aktuell by daempfungHA per frame, and Min/Max stop it at
		// the target: from 10 toward 10.5 it lands on 10.5, not 10.7. The step isn't scaled by
		// Time.deltaTime, so travel time follows the frame rate. These clamps hold the value
		// inside ±100 even when the target lies outside.
		if (hauptarm_aktuell < -100.0)
		{hauptarm_aktuell = -100.0;}
		
		// Snaps near-zero values to exactly 0.
		if (hauptarm_aktuell > -0.3f && hauptarm_aktuell < 0.3f) {hauptarm_aktuell=0;}
		
		
		//Gondelarm bewegungsberechnung-------------- 
		if (gondelarm_aktuell < gondelarm)
		{gondelarm_aktuell = System.Math.Min(gondelarm_aktuell + (1* daempfungGA), gondelarm);}
		else if (gondelarm_aktuell > gondelarm)
		{gondelarm_aktuell = System.Math.Max(gondelarm_aktuell - (1* daempfungGA), gondelarm);}
		
		//Maximale Begrenzungen des Gondelarms
		if (gondelarm_aktuell > 100.0)
		{gondelarm_aktuell = 100.0;}
		// Same pattern with daempfungGA = 0.8: from -5 toward -4.5, the Min stops at -4.5 rather
		// than -4.2.
		if (gondelarm_aktuell < -100.0)
		{gondelarm_aktuell = -100.0;}
		
		// This dead band is wider, at ±0.4. A target inside it, say 0.3, is never held: each frame
		// steps to 0.3 and is snapped back to 0.
		if (gondelarm_aktuell > -0.4f && gondelarm_aktuell < 0.4f) {gondelarm_aktuell=0;}
		
		//Gondel bewegungsberechnung-------------- 
		if (gondel_aktuell < gondel)
		{gondel_aktuell = System.Math.Min(gondel_aktuell + (1* daempfungG), gondel);}
		else if (gondel_aktuell > gondel)
		{gondel_aktuell = System.Math.Max(gondel_aktuell - (1* daempfungG), gondel);}
		
		//Maximale Begrenzungen der Gondel
		if (gondel_aktuell > 100.0)
		{gondel_aktuell = 100.0;}
		if (gondel_aktuell < -100.0)
		{gondel_aktuell = -100.0;}
		
		// The gondel dead band is ±0.5, the widest of the three.
		if (gondel_aktuell > -0.5f && gondel_aktuell < 0.5f) {gondel_aktuell=0;}
		
		// Integer division: a lichtintensity of 50 gives 50/30 = 1, so 2; 0 gives 1; 100 gives 4;
		// all values from 30 to 59 give 2.
		lightintense =(lichtintensity/30)+1;
		
		//strobe 
		if (strobe == true)
		{l1.light.enabled= true;
			l2.light.enabled= true;
			l3.light.enabled= true;
			l4.light.enabled= true;
			
			// The strobe branch raises the white cone flag, like the white mode.
			kegelweiss= true;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= false;
			
			// Each frame first sets all four lights to white at intensity 6. One window below then
			// raises the active lights to 10 and zeroes the rest.
			l1.light.color= Color.white;
			l1.light.intensity= 6;
			l2.light.color= Color.white;
			l2.light.intensity= 6;
			l3.light.color= Color.white;
			l3.light.intensity= 6;
			l4.light.color= Color.white;
			l4.light.intensity= 6;
			
			// Window sequence across one 0.12-second cycle: lights 1 and 4, then 3, then 2, then 2
			// and 3. The scheinwerfer strings mirror which lights are lit.
			if (strobecounter >= 0 && strobecounter <0.03f)
			{
				scheinwerfer1= "strobe";
				scheinwerfer2= "aus";
				scheinwerfer3= "aus";
				scheinwerfer4= "strobe";
				
				l1.light.intensity= 10;
				l2.light.intensity= 0;
				l3.light.intensity= 0;
				l4.light.intensity= 10;
				//weiss
			}
			
			
			if (strobecounter >= 0.030f && strobecounter <0.06f)
			{
				scheinwerfer1= "aus";
				scheinwerfer2= "aus";
				scheinwerfer3= "strobe";
				scheinwerfer4= "aus";
				
				l1.light.intensity= 0;
				l2.light.intensity= 0;
				l3.light.intensity= 10;
				l4.light.intensity= 0;
			}
			
			if (strobecounter >= 0.060f && strobecounter <0.09f)
			{
				scheinwerfer1= "aus";
				scheinwerfer2= "strobe";
				scheinwerfer3= "aus";
				scheinwerfer4= "aus";
				
				l1.light.intensity= 0;
				l2.light.intensity= 10;
				l3.light.intensity= 0;
				l4.light.intensity= 0;
			}
			
			// At exactly 0.12, strobecounter is not yet reset and no window matches, so all four
			// lights stay white at intensity 6 for that frame.
			if (strobecounter >= 0.090f && strobecounter <0.12f)
			{
				scheinwerfer1= "aus";
				scheinwerfer2= "strobe";
				scheinwerfer3= "strobe";
				scheinwerfer4= "aus";
				
				l1.light.intensity= 0;
				l2.light.intensity= 10;
				l3.light.intensity= 10;
				l4.light.intensity= 0;
			}
		}
		
		else if (lichtmodus ==  "white")
		{
			// The five single-colour branches share one shape: set the four scheinwerfer strings,
			// raise only the matching kegel flag, make sure the lights are on, then apply the
			// colour at lightintense.
			scheinwerfer1= "weiss";
			scheinwerfer2= "weiss";
			scheinwerfer3= "weiss";
			scheinwerfer4= "weiss";
			
			kegelweiss= true;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= false;
			
			// Only l1 is checked. Every branch in this method enables or disables the four lights
			// together, so l1's state stands for all of them.
			if (l1.light.enabled == false)
			{
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;
				
			}
			l1.light.color= Color.white;
			l1.light.intensity= lightintense;
			l2.light.color= Color.white;
			l2.light.intensity= lightintense;
			l3.light.color= Color.white;
			l3.light.intensity= lightintense;
			l4.light.color= Color.white;
			l4.light.intensity= lightintense;
		}
		
		
		else if (lichtmodus ==  "red")
		{
			scheinwerfer1= "rot";
			scheinwerfer2= "rot";
			scheinwerfer3= "rot";
			scheinwerfer4= "rot";
			
			kegelweiss= false;
			kegelrot= true;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= false;
			
			if (l1.light.enabled == false)
			{
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;
				
			}
			l1.light.color= Color.red;
			l1.light.intensity= lightintense;
			l2.light.color= Color.red;
			l2.light.intensity= lightintense;
			l3.light.color= Color.red;
			l3.light.intensity= lightintense;
			l4.light.color= Color.red;
			l4.light.intensity= lightintense;
		}
		
		else if (lichtmodus ==  "blue")
		{
			scheinwerfer1= "blau";
			scheinwerfer2= "blau";
			scheinwerfer3= "blau";
			scheinwerfer4= "blau";
			
			kegelweiss= false;
			kegelrot= false;
			kegelblau= true;
			kegelgelb= false;
			kegelgruen= false;
			
			if (l1.light.enabled == false)
			{
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;
				
			}
			l1.light.color= Color.blue;
			l1.light.intensity= lightintense;
			l2.light.color= Color.blue;
			l2.light.intensity= lightintense;
			l3.light.color= Color.blue;
			l3.light.intensity= lightintense;
			l4.light.color= Color.blue;
			l4.light.intensity= lightintense;
		}
		
		else if (lichtmodus ==  "yellow")
		{
			scheinwerfer1= "gelb";
			scheinwerfer2= "gelb";
			scheinwerfer3= "gelb";
			scheinwerfer4= "gelb";
			
			kegelweiss= false;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= true;
			kegelgruen= false;
			
			
			if (l1.light.enabled == false)
			{
				
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;
				
				
			}
			l1.light.color= Color.yellow;
			l1.light.intensity= lightintense;
			l2.light.color= Color.yellow;
			l2.light.intensity= lightintense;
			l3.light.color= Color.yellow;
			l3.light.intensity= lightintense;
			l4.light.color= Color.yellow;
			l4.light.intensity= lightintense;
		}
		
		else if (lichtmodus ==  "green")
		{
			scheinwerfer1= "gruen";
			scheinwerfer2= "gruen";
			scheinwerfer3= "gruen";
			scheinwerfer4= "gruen";
			
			kegelweiss= false;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= true;
			
			
			if (l1.light.enabled == false)
			{
				
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;
				
			}
			l1.light.color= Color.green;
			l1.light.intensity= lightintense;
			l2.light.color= Color.green;
			l2.light.intensity= lightintense;
			l3.light.color= Color.green;
			l3.light.intensity= lightintense;
			l4.light.color= Color.green;
			l4.light.intensity= lightintense;
		}
		
		
		else if (lichtmodus ==  "smooth")
		{
			//steuerung der spots individuell
			scheinwerfer1= "gruen";
			// Each label names its light's starting colour; the actual colour sweeps away from it
			// and back through t below.
			scheinwerfer2= "gelb";
			scheinwerfer3= "blau";
			scheinwerfer4= "rot";
			
			kegelweiss= false;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= false;
			
			
			if (l1.light.enabled == false)
			{
				
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;		
			}
			
			
			// PingPong bounces Time.time between 0 and duration. For example, at 3 s with a
			// duration of 2 it returns 1, so t = 0.5 and each light sits halfway between its two
			// colours.
			float t = Mathf.PingPong (Time.time, duration) / duration;
			
			
			// Lights 1 and 4 sweep between green and red in opposite directions, as do lights 2
			// and 3 between yellow and blue, so each pair shows mirrored colours.
			l1.light.color = Color.Lerp (Color.green, Color.red,t);
			l1.light.intensity= lightintense;
			l2.light.color =Color.Lerp (Color.yellow, Color.blue,t);
			l2.light.intensity= lightintense;
			l3.light.color = Color.Lerp (Color.blue, Color.yellow,t);
			l3.light.intensity= lightintense;
			l4.light.color = Color.Lerp (Color.red, Color.green,t);
			l4.light.intensity= lightintense;
		}
		
		else if (lichtmodus ==  "hard1")
		{
			
			//steuerung der spots individuell
			//3 fachen farbwechsel am stück im counter einprogrammiert
			if (l1.light.enabled == false)
			{
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;						
			}
			
			// With counter running from -1 to 2, values from 0 up to 1 give green, values from 1
			// up to 2 give blue, and the rest give red, so each colour lasts about one second.
			if (counter >= 0 && counter <1 )
			{
				
				
				scheinwerfer1= "gruen";
				scheinwerfer2= "gruen";
				scheinwerfer3= "gruen";
				scheinwerfer4= "gruen";
				
				kegelweiss= false;
				kegelrot= false;
				kegelblau= false;
				kegelgelb= false;
				kegelgruen= true;
				
				
				l1.light.color = Color.green;
				l1.light.intensity= lightintense;
				l2.light.color= Color.green;
				l2.light.intensity= lightintense;
				l3.light.color = Color.green;
				l3.light.intensity= lightintense;
				l4.light.color= Color.green;
				l4.light.intensity= lightintense;		
			}
			
			else if (counter >= 1 && counter <2 )
			{
				
				
				scheinwerfer1= "blau";
				scheinwerfer2= "blau";
				scheinwerfer3= "blau";
				scheinwerfer4= "blau";
				
				kegelweiss= false;
				kegelrot= false;
				kegelblau= true;
				kegelgelb= false;
				kegelgruen= false;
				
				l1.light.color = Color.blue;
				l1.light.intensity= lightintense;
				l2.light.color=  Color.blue;
				l2.light.intensity= lightintense;
				l3.light.color =  Color.blue;
				l3.light.intensity= lightintense;
				l4.light.color =  Color.blue;
				l4.light.intensity= lightintense;		
			}
			
			else 
			{
				// Reached for counter values from -1 up to 0, and at exactly 2 before the reset.
				scheinwerfer1= "rot";
				scheinwerfer2= "rot";
				scheinwerfer3= "rot";
				scheinwerfer4= "rot";
				
				kegelweiss= false;
				kegelrot= true;
				kegelblau= false;
				kegelgelb= false;
				kegelgruen= false;
				
				l1.light.color = Color.red;
				l1.light.intensity= lightintense;
				l2.light.color= Color.red;
				l2.light.intensity= lightintense;
				l3.light.color =  Color.red;
				l3.light.intensity= lightintense;
				l4.light.color =  Color.red;
				l4.light.intensity= lightintense;		
			}
		}
		
		else if (lichtmodus ==  "hard2")
		{
			
			//steuerung der spots individuell
			if (l1.light.enabled == false)
			{
				
				
				
				l1.light.enabled= true;
				l2.light.enabled= true;
				l3.light.enabled= true;
				l4.light.enabled= true;		
			}
			
			// The lights show four colours at once, so no single cone colour is flagged in any
			// slot.
			kegelweiss= false;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= false;
			
			// Three fixed four-colour patterns, using the same one-second phase split as hard1.
			// Light 2 stays blue through the first two phases.
			if (counter >= 0  && counter <1 )
			{
				
				
				scheinwerfer1= "gruen";
				scheinwerfer2= "blau";
				scheinwerfer3= "gelb";
				scheinwerfer4= "rot";
				
				l1.light.color = Color.green;
				l1.light.intensity= lightintense;
				l2.light.color= Color.blue;
				l2.light.intensity= lightintense;
				l3.light.color =  Color.yellow;
				l3.light.intensity= lightintense;
				l4.light.color =  Color.red;
				l4.light.intensity= lightintense;		
			}
			
			else if (counter >= 1 && counter < 2)
			{
				
				
				scheinwerfer1= "rot";
				scheinwerfer2= "blau";
				scheinwerfer3= "gruen";
				scheinwerfer4= "gelb";
				
				l1.light.color = Color.red;
				l1.light.intensity= lightintense;
				l2.light.color=  Color.blue;
				l2.light.intensity= lightintense;
				l3.light.color =  Color.green;
				l3.light.intensity= lightintense;
				l4.light.color =  Color.yellow;
				l4.light.intensity= lightintense;		
			}
			
			else 
			{
				// Pattern used for counter values from -1 up to 0, and at exactly 2.
				scheinwerfer1= "gelb";
				scheinwerfer2= "rot";
				scheinwerfer3= "blau";
				scheinwerfer4= "gruen";
				
				
				l1.light.color = Color.yellow;
				l1.light.intensity= lightintense;
				l2.light.color= Color.red;
				l2.light.intensity= lightintense;
				l3.light.color =  Color.blue;
				l3.light.intensity= lightintense;
				l4.light.color =  Color.green;
				l4.light.intensity= lightintense;		
			}
		}
		
		else
		{
			// Reached for "off" and for any lichtmodus that no branch matches. The kegel flags and
			// strings are cleared so that readers see all lights off.
			scheinwerfer1= "aus";
			scheinwerfer2= "aus";
			scheinwerfer3= "aus";
			scheinwerfer4= "aus";
			
			l1.light.enabled= false;
			l2.light.enabled= false;
			l3.light.enabled= false;
			l4.light.enabled= false;
			
			kegelweiss= false;
			kegelrot= false;
			kegelblau= false;
			kegelgelb= false;
			kegelgruen= false;
			
			//farbe aus
		}
		
		
		//----soundsteuerung----------
		
		if (hupeAn == true)
		{
			// Checking isPlaying keeps the looped horn from being restarted from its beginning on
			// every frame.
			if (!hupe.audio.isPlaying) hupe.audio.Play();
		}
		else
		{if (hupe.audio.isPlaying)
			{hupe.audio.Stop();}}
		
		// Setting zischAn to 2 after starting makes this a one-shot trigger. The sound won't
		// replay until zischAn is set back to 1, and it plays to its end unless zischAn becomes 0.
		if (zischAn == 1)
		{
			if (!zischen.audio.isPlaying)zischen.audio.Play();
			zischAn = 2;
			
		}
		// Stop is called on every frame while zischAn is 0, whether or not the sound is playing.
		if (zischAn == 0)zischen.audio.Stop();
		
		// Same trigger states as zischAn, but the compressor clip loops, so it runs until kompAn
		// is set to 0.
		if (kompAn ==1)
		{if (!kompressor.audio.isPlaying)kompressor.audio.Play();
			kompAn = 2;}
		
		if (kompAn == 0)
		{if (kompressor.audio.isPlaying)kompressor.audio.Stop();}
		
		// The fog sound follows nebelan, like the emitter above.
		if (nebelan == true)
		{if (!nebel.audio.isPlaying)nebel.audio.Play();}
		else
		{	if(nebel.audio.isPlaying)nebel.audio.Stop();}
		
		// Logs IEffects to the console on every frame.
		print(IEffects);
		
	}
}
