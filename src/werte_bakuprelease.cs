/*
 * Keeps one set of static fields that other scripts read and write, and each frame turns them into
 * fog, light and sound effects in the scene. Start finds the fog emitter, four lights and four
 * sound objects by name and sets which sounds loop. Update then runs in a fixed order: it advances
 * two timers, drives the fog from the two arm positions, eases three current values toward their
 * targets, chooses light colours and intensities from strobe and lichtmodus, and starts or stops
 * sounds from request flags. Start must have run before Update, because Update uses the objects it
 * found without checking them.
 */
using System;
using UnityEngine;

/// <summary>
/// Every field except duration is static, so all instances share one state, and it lasts for the
/// lifetime of the app domain rather than the component. With more than one instance in the scene,
/// Update runs once per instance, and the timers then advance more than once per frame.
/// </summary>
[Serializable]
public class werte_bakuprelease : MonoBehaviour
{
	/// <summary>
	/// Read only by the print call at the end of Update, which logs it every frame.
	/// </summary>
	[NonSerialized]
	public static bool IEffects = true;

	/// <summary>
	/// Per-frame step used to move hauptarm_aktuell toward hauptarm. It is not scaled by frame
	/// time.
	/// </summary>
	[NonSerialized]
	public static float daempfungHA = 0.7f;

	/// <summary>
	/// Per-frame step for gondelarm_aktuell. At 0.8, going from 0 to 100 takes 125 frames.
	/// </summary>
	[NonSerialized]
	public static float daempfungGA = 0.8f;

	/// <summary>
	/// Per-frame step for gondel_aktuell. At 0.9, going from 0 to 100 takes about 112 frames.
	/// </summary>
	[NonSerialized]
	public static float daempfungG = 0.9f;

	[NonSerialized]
	public static bool buegelzu = true;

	[NonSerialized]
	public static bool parkhaupt = true;

	[NonSerialized]
	public static bool parkarm = true;

	[NonSerialized]
	public static bool parkgondel = true;

	/// <summary>
	/// Found in Start under the name "nebelmaschine". While nebelan is set, Update writes its
	/// particleEmitter and ParticleAnimator every frame, so both components must be present.
	/// </summary>
	[NonSerialized]
	public static GameObject nebler;

	[NonSerialized]
	public static ParticleAnimator particleAnimator;

	/// <summary>
	/// l1 to l4 are found by name in Start. Update reads their light component every frame without
	/// a null check, so each must exist and carry a Light.
	/// </summary>
	[NonSerialized]
	public static GameObject l1;

	[NonSerialized]
	public static GameObject l2;

	[NonSerialized]
	public static GameObject l3;

	[NonSerialized]
	public static GameObject l4;

	[NonSerialized]
	public static GameObject lk1;

	[NonSerialized]
	public static GameObject lk2;

	[NonSerialized]
	public static GameObject lk3;

	[NonSerialized]
	public static GameObject lk4;

	/// <summary>
	/// hupe, zischen, kompressor and nebel are sound objects found in Start. Each needs an
	/// AudioSource, because Start and Update use .audio on them directly.
	/// </summary>
	[NonSerialized]
	public static GameObject hupe;

	[NonSerialized]
	public static GameObject zischen;

	[NonSerialized]
	public static GameObject kompressor;

	[NonSerialized]
	public static GameObject nebel;

	/// <summary>
	/// Update overwrites this every frame with lichtintensity / 30 + 1 using integer division, so
	/// the starting 6 lasts only until the first Update. For example, 50 gives 2, 100 gives 4 and 0
	/// gives 1.
	/// </summary>
	[NonSerialized]
	public static int lightintense = 6;

	/// <summary>
	/// Target for hauptarm_aktuell. hauptarm_aktuell follows it in fixed steps and is held within
	/// ±100 even when the target lies beyond that.
	/// </summary>
	[NonSerialized]
	public static float hauptarm;

	[NonSerialized]
	public static double hauptarm_aktuell;

	[NonSerialized]
	public static float gondelarm;

	[NonSerialized]
	public static double gondelarm_aktuell;

	/// <summary>
	/// Target for gondel_aktuell, eased the same way as the two arm values.
	/// </summary>
	[NonSerialized]
	public static double gondel;

	[NonSerialized]
	public static double gondel_aktuell;

	/// <summary>
	/// Sum of the absolute values of hauptarm_aktuell and gondelarm_aktuell divided by 100, so it
	/// falls in 0..2. It is recomputed only while nebelan is set and otherwise keeps its last
	/// value.
	/// </summary>
	[NonSerialized]
	public static double wind;

	[NonSerialized]
	public static double winkelgondel;

	[NonSerialized]
	public static double winkelarm;

	[NonSerialized]
	public static double winkelhaupt;

	[NonSerialized]
	public static bool buehneunten;

	[NonSerialized]
	public static bool torzu;

	/// <summary>
	/// Update sets all three darfparken flags to true every frame, so a false written elsewhere
	/// holds at most until the next Update.
	/// </summary>
	[NonSerialized]
	public static bool darfparkenhaupt;

	[NonSerialized]
	public static bool darfparkenarm;

	[NonSerialized]
	public static bool darfparkengondel;

	[NonSerialized]
	public static bool optionsauf;

	[NonSerialized]
	public static bool wetterauf;

	[NonSerialized]
	public static bool pultauf;

	/// <summary>
	/// Drives both the fog emitter and the looping fog sound in Update.
	/// </summary>
	[NonSerialized]
	public static bool nebelan;

	/// <summary>
	/// The only per-instance field. It sets the half period of the smooth colour fade and is
	/// expected to be positive, because it is also the divisor of the blend factor.
	/// </summary>
	public float duration = 2f;

	/// <summary>
	/// Compared with == against "white", "red", "blue", "yellow", "green", "smooth", "hard1" and
	/// "hard2". Any other value, including the default "off", disables all four lights unless
	/// strobe is set.
	/// </summary>
	[NonSerialized]
	public static string lichtmodus = "off";

	/// <summary>
	/// scheinwerfer1 to scheinwerfer4 are status strings that Update writes from the active mode:
	/// "aus", "strobe", "weiss", "rot", "blau", "gelb" or "gruen".
	/// </summary>
	[NonSerialized]
	public static string scheinwerfer1 = "aus";

	[NonSerialized]
	public static string scheinwerfer2 = "aus";

	[NonSerialized]
	public static string scheinwerfer3 = "aus";

	[NonSerialized]
	public static string scheinwerfer4 = "aus";

	/// <summary>
	/// After each Update at most one kegel flag is true. Each single-colour state sets its own
	/// flag, while smooth, hard2 and off clear all of them.
	/// </summary>
	[NonSerialized]
	public static bool kegelrot;

	[NonSerialized]
	public static bool kegelweiss;

	[NonSerialized]
	public static bool kegelblau;

	[NonSerialized]
	public static bool kegelgelb;

	[NonSerialized]
	public static bool kegelgruen;

	[NonSerialized]
	public static bool modus1an;

	[NonSerialized]
	public static bool modus2an;

	[NonSerialized]
	public static bool modus3an;

	[NonSerialized]
	public static bool modus4an;

	[NonSerialized]
	public static bool modus5an;

	[NonSerialized]
	public static bool modus6an;

	[NonSerialized]
	public static bool modus7an;

	[NonSerialized]
	public static bool modus8an;

	[NonSerialized]
	public static int lauflichtspeed = 50;

	/// <summary>
	/// Runs from -1 up to just over 2 and is then reset to -1, giving a cycle of about 3 s. The
	/// hard1 and hard2 modes split this cycle into three phases of about 1 s each.
	/// </summary>
	[NonSerialized]
	public static float counter;

	/// <summary>
	/// Wraps back to 0 once it passes 0.12, giving a 0.12 s strobe cycle that the strobe branch
	/// splits into four 0.03 s windows.
	/// </summary>
	[NonSerialized]
	public static float strobecounter;

	[NonSerialized]
	public static bool strobe;

	[NonSerialized]
	public static int lichtintensity = 50;

	[NonSerialized]
	public static int jinglevolume = 100;

	[NonSerialized]
	public static bool sceneryon = true;

	[NonSerialized]
	public static bool schattenon = true;

	[NonSerialized]
	public static int effekteon = 1;

	[NonSerialized]
	public static bool hupeAn;

	/// <summary>
	/// 1 asks for one playback; Update starts the sound and sets the value to 2. At 2 the sound is
	/// left alone, and at 0 Stop is called on every frame.
	/// </summary>
	[NonSerialized]
	public static int zischAn;

	/// <summary>
	/// Same 0/1/2 handshake as zischAn, but on a looping sound, so at 2 it keeps playing until the
	/// value is set to 0.
	/// </summary>
	[NonSerialized]
	public static int kompAn;

	[NonSerialized]
	public static bool abgebaut;

	[NonSerialized]
	public static bool lichtswitch;

	/// <summary>
	/// GameObject.Find returns only active objects, and returns null when none matches. The four
	/// sound objects must therefore exist and be active here, because their audio is accessed
	/// straight away.
	/// </summary>
	public virtual void Start()
	{
		werte_bakuprelease.nebler = GameObject.Find("nebelmaschine");
		werte_bakuprelease.l1 = GameObject.Find("light1");
		werte_bakuprelease.l2 = GameObject.Find("light2");
		werte_bakuprelease.l3 = GameObject.Find("light3");
		werte_bakuprelease.l4 = GameObject.Find("light4");
		werte_bakuprelease.hupe = GameObject.Find("Soundhorn");
		// Looping, so the horn plays for as long as hupeAn holds, and Update stops it when the
		// flag clears.
		werte_bakuprelease.hupe.audio.loop = true;
		werte_bakuprelease.zischen = GameObject.Find("Soundzisch");
		// Not looping, so each request through zischAn plays the sound once.
		werte_bakuprelease.zischen.audio.loop = false;
		werte_bakuprelease.kompressor = GameObject.Find("Soundkomp");
		werte_bakuprelease.kompressor.audio.loop = true;
		werte_bakuprelease.nebel = GameObject.Find("Soundnebel");
		werte_bakuprelease.nebel.audio.loop = true;
	}

	/// <summary>
	/// Steps run in this order: timers, fog, darfparken flags, easing of the three values, lights,
	/// sounds, log. The fog step reads the current arm values before this frame's easing, so it
	/// lags them by one frame.
	/// </summary>
	public virtual void Update()
	{
		werte_bakuprelease.counter += Time.deltaTime;
		if (werte_bakuprelease.counter > 2f)
		{
			// The reset goes to -1 rather than 0, which adds a third second to the cycle. The hard
			// modes use that stretch (counter below 0) for their else phase.
			werte_bakuprelease.counter = -1f;
		}
		werte_bakuprelease.strobecounter += Time.deltaTime;
		if (werte_bakuprelease.strobecounter > 0.12f)
		{
			werte_bakuprelease.strobecounter = 0f;
		}
		// While fog is on, wind grows with how far each arm is from 0. It then raises the
		// particles' random speed and growth.
		if (werte_bakuprelease.nebelan == true)
		{
			// Each branch negates whichever value is negative, so all four branches give
			// |hauptarm_aktuell| / 100 + |gondelarm_aktuell| / 100. For example, -40 and 20 give
			// 0.4 + 0.2 = 0.6. When a value is exactly 0, more than one branch matches, but they
			// all give the same result.
			if (werte_bakuprelease.hauptarm_aktuell <= 0.0 && werte_bakuprelease.gondelarm_aktuell >= 0.0)
			{
				werte_bakuprelease.wind = werte_bakuprelease.hauptarm_aktuell / 100.0 * -1.0 + werte_bakuprelease.gondelarm_aktuell / 100.0;
			}
			else if (werte_bakuprelease.hauptarm_aktuell >= 0.0 && werte_bakuprelease.gondelarm_aktuell <= 0.0)
			{
				werte_bakuprelease.wind = werte_bakuprelease.hauptarm_aktuell / 100.0 + werte_bakuprelease.gondelarm_aktuell / 100.0 * -1.0;
			}
			else if (werte_bakuprelease.hauptarm_aktuell <= 0.0 && werte_bakuprelease.gondelarm_aktuell <= 0.0)
			{
				werte_bakuprelease.wind = werte_bakuprelease.hauptarm_aktuell / 100.0 * -1.0 + werte_bakuprelease.gondelarm_aktuell / 100.0 * -1.0;
			}
			else
			{
				werte_bakuprelease.wind = werte_bakuprelease.hauptarm_aktuell / 100.0 + werte_bakuprelease.gondelarm_aktuell / 100.0;
			}
			werte_bakuprelease.nebler.particleEmitter.emit = true;
			// The y and z spread is 0.5 + wind, and the next line sets sizeGrow to 0.1 + wind /
			// 20. With wind 0.6, that gives a speed spread of 1.1 and a sizeGrow of 0.13.
			werte_bakuprelease.nebler.particleEmitter.rndVelocity = new Vector3(0.01f, (float)(0.5 + werte_bakuprelease.wind), (float)(0.5 + werte_bakuprelease.wind));
			((ParticleAnimator)werte_bakuprelease.nebler.GetComponent(typeof(ParticleAnimator))).sizeGrow = (float)(0.100000001490116 + werte_bakuprelease.wind / 20.0);
		}
		else
		{
			werte_bakuprelease.nebler.particleEmitter.emit = false;
		}
		werte_bakuprelease.darfparkengondel = true;
		werte_bakuprelease.darfparkenhaupt = true;
		werte_bakuprelease.darfparkenarm = true;
		// Each frame the value moves one fixed step of daempfungHA towards the target, stopping on
		// it, with no Time.deltaTime scaling. Speed therefore follows frame rate. At 0.7 per frame,
		// going from 0 to 100 takes about 143 frames.
		if (werte_bakuprelease.hauptarm_aktuell < werte_bakuprelease.hauptarm)
		{
			// Min stops the step at the target instead of passing it. For example, at 99.5 with a
			// target of 100, min(100.2, 100) lands exactly on 100.
			werte_bakuprelease.hauptarm_aktuell = System.Math.Min(werte_bakuprelease.hauptarm_aktuell + 1.0 * werte_bakuprelease.daempfungHA, werte_bakuprelease.hauptarm);
		}
		else if (werte_bakuprelease.hauptarm_aktuell > werte_bakuprelease.hauptarm)
		{
			werte_bakuprelease.hauptarm_aktuell = System.Math.Max(werte_bakuprelease.hauptarm_aktuell - 1.0 * werte_bakuprelease.daempfungHA, werte_bakuprelease.hauptarm);
		}
		// If the target is beyond ±100, the current value stops at the limit while still differing
		// from the target, so it steps and gets clamped again every frame.
		if (werte_bakuprelease.hauptarm_aktuell > 100.0)
		{
			werte_bakuprelease.hauptarm_aktuell = 100.0;
		}
		if (werte_bakuprelease.hauptarm_aktuell < -100.0)
		{
			werte_bakuprelease.hauptarm_aktuell = -100.0;
		}
		// Values within ±0.3 snap to exactly 0. The wind branches test against 0.0 exactly.
		if (werte_bakuprelease.hauptarm_aktuell > -0.300000011920929 && werte_bakuprelease.hauptarm_aktuell < 0.300000011920929)
		{
			werte_bakuprelease.hauptarm_aktuell = 0.0;
		}
		// Same easing for the gondel arm, with step 0.8 and a snap band of ±0.4. A target inside
		// the band can't be held: for a target of 0.3, the value goes 0 → min(0.8, 0.3) = 0.3 and
		// then snaps back to 0 on every frame.
		if (werte_bakuprelease.gondelarm_aktuell < werte_bakuprelease.gondelarm)
		{
			werte_bakuprelease.gondelarm_aktuell = System.Math.Min(werte_bakuprelease.gondelarm_aktuell + 1.0 * werte_bakuprelease.daempfungGA, werte_bakuprelease.gondelarm);
		}
		else if (werte_bakuprelease.gondelarm_aktuell > werte_bakuprelease.gondelarm)
		{
			werte_bakuprelease.gondelarm_aktuell = System.Math.Max(werte_bakuprelease.gondelarm_aktuell - 1.0 * werte_bakuprelease.daempfungGA, werte_bakuprelease.gondelarm);
		}
		if (werte_bakuprelease.gondelarm_aktuell > 100.0)
		{
			werte_bakuprelease.gondelarm_aktuell = 100.0;
		}
		if (werte_bakuprelease.gondelarm_aktuell < -100.0)
		{
			werte_bakuprelease.gondelarm_aktuell = -100.0;
		}
		if (werte_bakuprelease.gondelarm_aktuell > -0.400000005960464 && werte_bakuprelease.gondelarm_aktuell < 0.400000005960464)
		{
			werte_bakuprelease.gondelarm_aktuell = 0.0;
		}
		// Same scheme for gondel, with step 0.9 and a snap band of ±0.5.
		if (werte_bakuprelease.gondel_aktuell < werte_bakuprelease.gondel)
		{
			werte_bakuprelease.gondel_aktuell = System.Math.Min(werte_bakuprelease.gondel_aktuell + 1.0 * werte_bakuprelease.daempfungG, werte_bakuprelease.gondel);
		}
		else if (werte_bakuprelease.gondel_aktuell > werte_bakuprelease.gondel)
		{
			werte_bakuprelease.gondel_aktuell = System.Math.Max(werte_bakuprelease.gondel_aktuell - 1.0 * werte_bakuprelease.daempfungG, werte_bakuprelease.gondel);
		}
		if (werte_bakuprelease.gondel_aktuell > 100.0)
		{
			werte_bakuprelease.gondel_aktuell = 100.0;
		}
		if (werte_bakuprelease.gondel_aktuell < -100.0)
		{
			werte_bakuprelease.gondel_aktuell = -100.0;
		}
		if (werte_bakuprelease.gondel_aktuell > -0.5 && werte_bakuprelease.gondel_aktuell < 0.5)
		{
			werte_bakuprelease.gondel_aktuell = 0.0;
		}
		// Integer division makes the brightness change in steps. Every lichtintensity from 30 to
		// 59 gives 2.
		werte_bakuprelease.lightintense = werte_bakuprelease.lichtintensity / 30 + 1;
		// Strobe takes priority over every lichtmodus, which is only looked at when strobe is
		// false. Its white light flags the white cone.
		if (werte_bakuprelease.strobe == true)
		{
			// All four lights are switched on whenever strobe runs, because the off branch may
			// have disabled them on an earlier frame.
			werte_bakuprelease.l1.light.enabled = true;
			werte_bakuprelease.l2.light.enabled = true;
			werte_bakuprelease.l3.light.enabled = true;
			werte_bakuprelease.l4.light.enabled = true;
			werte_bakuprelease.kegelweiss = true;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
			werte_bakuprelease.l1.light.color = Color.white;
			// The base intensity of 6 is then overwritten by whichever 0.03 s window matches. When
			// strobecounter is exactly 0.12f, no window matches, so the lights keep 6 and the
			// scheinwerfer strings keep their values from the previous frame.
			werte_bakuprelease.l1.light.intensity = 6f;
			werte_bakuprelease.l2.light.color = Color.white;
			werte_bakuprelease.l2.light.intensity = 6f;
			werte_bakuprelease.l3.light.color = Color.white;
			werte_bakuprelease.l3.light.intensity = 6f;
			werte_bakuprelease.l4.light.color = Color.white;
			werte_bakuprelease.l4.light.intensity = 6f;
			// Windows in order: lights 1 and 4 flash, then light 3, then light 2, then lights 2
			// and 3 together. Each lit light gets intensity 10 and the rest get 0.
			if (werte_bakuprelease.strobecounter >= 0.0 && werte_bakuprelease.strobecounter < 0.0299999993294477)
			{
				werte_bakuprelease.scheinwerfer1 = "strobe";
				werte_bakuprelease.scheinwerfer2 = "aus";
				werte_bakuprelease.scheinwerfer3 = "aus";
				werte_bakuprelease.scheinwerfer4 = "strobe";
				werte_bakuprelease.l1.light.intensity = 10f;
				werte_bakuprelease.l2.light.intensity = 0f;
				werte_bakuprelease.l3.light.intensity = 0f;
				werte_bakuprelease.l4.light.intensity = 10f;
			}
			if (werte_bakuprelease.strobecounter >= 0.0299999993294477 && werte_bakuprelease.strobecounter < 0.0599999986588955)
			{
				werte_bakuprelease.scheinwerfer1 = "aus";
				werte_bakuprelease.scheinwerfer2 = "aus";
				werte_bakuprelease.scheinwerfer3 = "strobe";
				werte_bakuprelease.scheinwerfer4 = "aus";
				werte_bakuprelease.l1.light.intensity = 0f;
				werte_bakuprelease.l2.light.intensity = 0f;
				werte_bakuprelease.l3.light.intensity = 10f;
				werte_bakuprelease.l4.light.intensity = 0f;
			}
			if (werte_bakuprelease.strobecounter >= 0.0599999986588955 && werte_bakuprelease.strobecounter < 0.0900000035762787)
			{
				werte_bakuprelease.scheinwerfer1 = "aus";
				werte_bakuprelease.scheinwerfer2 = "strobe";
				werte_bakuprelease.scheinwerfer3 = "aus";
				werte_bakuprelease.scheinwerfer4 = "aus";
				werte_bakuprelease.l1.light.intensity = 0f;
				werte_bakuprelease.l2.light.intensity = 10f;
				werte_bakuprelease.l3.light.intensity = 0f;
				werte_bakuprelease.l4.light.intensity = 0f;
			}
			if (werte_bakuprelease.strobecounter >= 0.0900000035762787 && werte_bakuprelease.strobecounter < 0.119999997317791)
			{
				werte_bakuprelease.scheinwerfer1 = "aus";
				werte_bakuprelease.scheinwerfer2 = "strobe";
				werte_bakuprelease.scheinwerfer3 = "strobe";
				werte_bakuprelease.scheinwerfer4 = "aus";
				werte_bakuprelease.l1.light.intensity = 0f;
				werte_bakuprelease.l2.light.intensity = 10f;
				werte_bakuprelease.l3.light.intensity = 10f;
				werte_bakuprelease.l4.light.intensity = 0f;
			}
		}
		else if (werte_bakuprelease.lichtmodus == "white")
		{
			// Single-colour mode: all four status strings, one kegel flag and all four light
			// colours are set alike, with intensity taken from lightintense.
			werte_bakuprelease.scheinwerfer1 = "weiss";
			werte_bakuprelease.scheinwerfer2 = "weiss";
			werte_bakuprelease.scheinwerfer3 = "weiss";
			werte_bakuprelease.scheinwerfer4 = "weiss";
			werte_bakuprelease.kegelweiss = true;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
			// Only l1 is checked, because the off branch always disables all four lights together.
			// The check keeps the four enabled writes from happening every frame.
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			werte_bakuprelease.l1.light.color = Color.white;
			werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l2.light.color = Color.white;
			werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l3.light.color = Color.white;
			werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l4.light.color = Color.white;
			werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
		}
		else if (werte_bakuprelease.lichtmodus == "red")
		{
			// Red, blue, yellow and green follow the same pattern as white; only the strings, the
			// flag and the colour differ.
			werte_bakuprelease.scheinwerfer1 = "rot";
			werte_bakuprelease.scheinwerfer2 = "rot";
			werte_bakuprelease.scheinwerfer3 = "rot";
			werte_bakuprelease.scheinwerfer4 = "rot";
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = true;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			werte_bakuprelease.l1.light.color = Color.red;
			werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l2.light.color = Color.red;
			werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l3.light.color = Color.red;
			werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l4.light.color = Color.red;
			werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
		}
		else if (werte_bakuprelease.lichtmodus == "blue")
		{
			werte_bakuprelease.scheinwerfer1 = "blau";
			werte_bakuprelease.scheinwerfer2 = "blau";
			werte_bakuprelease.scheinwerfer3 = "blau";
			werte_bakuprelease.scheinwerfer4 = "blau";
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = true;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			werte_bakuprelease.l1.light.color = Color.blue;
			werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l2.light.color = Color.blue;
			werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l3.light.color = Color.blue;
			werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l4.light.color = Color.blue;
			werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
		}
		else if (werte_bakuprelease.lichtmodus == "yellow")
		{
			werte_bakuprelease.scheinwerfer1 = "gelb";
			werte_bakuprelease.scheinwerfer2 = "gelb";
			werte_bakuprelease.scheinwerfer3 = "gelb";
			werte_bakuprelease.scheinwerfer4 = "gelb";
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = true;
			werte_bakuprelease.kegelgruen = false;
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			werte_bakuprelease.l1.light.color = Color.yellow;
			werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l2.light.color = Color.yellow;
			werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l3.light.color = Color.yellow;
			werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l4.light.color = Color.yellow;
			werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
		}
		else if (werte_bakuprelease.lichtmodus == "green")
		{
			werte_bakuprelease.scheinwerfer1 = "gruen";
			werte_bakuprelease.scheinwerfer2 = "gruen";
			werte_bakuprelease.scheinwerfer3 = "gruen";
			werte_bakuprelease.scheinwerfer4 = "gruen";
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = true;
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			werte_bakuprelease.l1.light.color = Color.green;
			werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l2.light.color = Color.green;
			werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l3.light.color = Color.green;
			werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l4.light.color = Color.green;
			werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
		}
		else if (werte_bakuprelease.lichtmodus == "smooth")
		{
			// The status strings stay fixed at the colours each light shows when t is 0, even
			// while the actual colours fade. No kegel flag is set in this mode.
			werte_bakuprelease.scheinwerfer1 = "gruen";
			werte_bakuprelease.scheinwerfer2 = "gelb";
			werte_bakuprelease.scheinwerfer3 = "blau";
			werte_bakuprelease.scheinwerfer4 = "rot";
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			// PingPong over duration (2 s by default) gives a blend factor that rises from 0 to 1
			// and falls back, one round trip every 4 s.
			float t = Mathf.PingPong(Time.time, duration) / duration;
			// Example with duration 2 and Time.time 3: PingPong returns 1, so t is 0.5 and l1 sits
			// halfway between green and red. Lights 1 and 4 fade in opposite directions, and so do
			// lights 2 and 3.
			werte_bakuprelease.l1.light.color = Color.Lerp(Color.green, Color.red, t);
			werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l2.light.color = Color.Lerp(Color.yellow, Color.blue, t);
			werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l3.light.color = Color.Lerp(Color.blue, Color.yellow, t);
			werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
			werte_bakuprelease.l4.light.color = Color.Lerp(Color.red, Color.green, t);
			werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
		}
		else if (werte_bakuprelease.lichtmodus == "hard1")
		{
			// All four lights share one colour, which changes each phase of counter: green, then
			// blue, then red.
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			// counter in [0, 1) gives green.
			if (werte_bakuprelease.counter >= 0.0 && werte_bakuprelease.counter < 1.0)
			{
				werte_bakuprelease.scheinwerfer1 = "gruen";
				werte_bakuprelease.scheinwerfer2 = "gruen";
				werte_bakuprelease.scheinwerfer3 = "gruen";
				werte_bakuprelease.scheinwerfer4 = "gruen";
				werte_bakuprelease.kegelweiss = false;
				werte_bakuprelease.kegelrot = false;
				werte_bakuprelease.kegelblau = false;
				werte_bakuprelease.kegelgelb = false;
				werte_bakuprelease.kegelgruen = true;
				werte_bakuprelease.l1.light.color = Color.green;
				werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l2.light.color = Color.green;
				werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l3.light.color = Color.green;
				werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l4.light.color = Color.green;
				werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
			}
			else if (werte_bakuprelease.counter >= 1.0 && werte_bakuprelease.counter < 2.0)
			{
				werte_bakuprelease.scheinwerfer1 = "blau";
				werte_bakuprelease.scheinwerfer2 = "blau";
				werte_bakuprelease.scheinwerfer3 = "blau";
				werte_bakuprelease.scheinwerfer4 = "blau";
				werte_bakuprelease.kegelweiss = false;
				werte_bakuprelease.kegelrot = false;
				werte_bakuprelease.kegelblau = true;
				werte_bakuprelease.kegelgelb = false;
				werte_bakuprelease.kegelgruen = false;
				werte_bakuprelease.l1.light.color = Color.blue;
				werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l2.light.color = Color.blue;
				werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l3.light.color = Color.blue;
				werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l4.light.color = Color.blue;
				werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
			}
			else
			{
				// Reached for counter in [-1, 0), the first second after each reset. For example,
				// counter -0.5 shows red.
				werte_bakuprelease.scheinwerfer1 = "rot";
				werte_bakuprelease.scheinwerfer2 = "rot";
				werte_bakuprelease.scheinwerfer3 = "rot";
				werte_bakuprelease.scheinwerfer4 = "rot";
				werte_bakuprelease.kegelweiss = false;
				werte_bakuprelease.kegelrot = true;
				werte_bakuprelease.kegelblau = false;
				werte_bakuprelease.kegelgelb = false;
				werte_bakuprelease.kegelgruen = false;
				werte_bakuprelease.l1.light.color = Color.red;
				werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l2.light.color = Color.red;
				werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l3.light.color = Color.red;
				werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l4.light.color = Color.red;
				werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
			}
		}
		else if (werte_bakuprelease.lichtmodus == "hard2")
		{
			// Same three phases of counter as hard1, but each light gets its own colour.
			if (!werte_bakuprelease.l1.light.enabled)
			{
				werte_bakuprelease.l1.light.enabled = true;
				werte_bakuprelease.l2.light.enabled = true;
				werte_bakuprelease.l3.light.enabled = true;
				werte_bakuprelease.l4.light.enabled = true;
			}
			// Each second the four colours change across the lights. Every phase clears the kegel
			// flags.
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
			if (werte_bakuprelease.counter >= 0.0 && werte_bakuprelease.counter < 1.0)
			{
				// counter in [0, 1): lights show green, blue, yellow, red in order.
				werte_bakuprelease.scheinwerfer1 = "gruen";
				werte_bakuprelease.scheinwerfer2 = "blau";
				werte_bakuprelease.scheinwerfer3 = "gelb";
				werte_bakuprelease.scheinwerfer4 = "rot";
				werte_bakuprelease.l1.light.color = Color.green;
				werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l2.light.color = Color.blue;
				werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l3.light.color = Color.yellow;
				werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l4.light.color = Color.red;
				werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
			}
			else if (werte_bakuprelease.counter >= 1.0 && werte_bakuprelease.counter < 2.0)
			{
				// counter in [1, 2): red, blue, green, yellow.
				werte_bakuprelease.scheinwerfer1 = "rot";
				werte_bakuprelease.scheinwerfer2 = "blau";
				werte_bakuprelease.scheinwerfer3 = "gruen";
				werte_bakuprelease.scheinwerfer4 = "gelb";
				werte_bakuprelease.l1.light.color = Color.red;
				werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l2.light.color = Color.blue;
				werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l3.light.color = Color.green;
				werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l4.light.color = Color.yellow;
				werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
			}
			else
			{
				// counter below 0: yellow, red, blue, green.
				werte_bakuprelease.scheinwerfer1 = "gelb";
				werte_bakuprelease.scheinwerfer2 = "rot";
				werte_bakuprelease.scheinwerfer3 = "blau";
				werte_bakuprelease.scheinwerfer4 = "gruen";
				werte_bakuprelease.l1.light.color = Color.yellow;
				werte_bakuprelease.l1.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l2.light.color = Color.red;
				werte_bakuprelease.l2.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l3.light.color = Color.blue;
				werte_bakuprelease.l3.light.intensity = (float)werte_bakuprelease.lightintense;
				werte_bakuprelease.l4.light.color = Color.green;
				werte_bakuprelease.l4.light.intensity = (float)werte_bakuprelease.lightintense;
			}
		}
		else
		{
			// Disables the lights rather than zeroing their intensity. The next active mode
			// switches them back on through its check on l1.
			werte_bakuprelease.scheinwerfer1 = "aus";
			werte_bakuprelease.scheinwerfer2 = "aus";
			werte_bakuprelease.scheinwerfer3 = "aus";
			werte_bakuprelease.scheinwerfer4 = "aus";
			werte_bakuprelease.l1.light.enabled = false;
			werte_bakuprelease.l2.light.enabled = false;
			werte_bakuprelease.l3.light.enabled = false;
			werte_bakuprelease.l4.light.enabled = false;
			werte_bakuprelease.kegelweiss = false;
			werte_bakuprelease.kegelrot = false;
			werte_bakuprelease.kegelblau = false;
			werte_bakuprelease.kegelgelb = false;
			werte_bakuprelease.kegelgruen = false;
		}
		// Follows hupeAn as a level. Play is called only when the sound isn't already playing, so
		// the looping horn isn't restarted every frame.
		if (werte_bakuprelease.hupeAn == true)
		{
			if (!werte_bakuprelease.hupe.audio.isPlaying)
			{
				werte_bakuprelease.hupe.audio.Play();
			}
		}
		else if (werte_bakuprelease.hupe.audio.isPlaying)
		{
			werte_bakuprelease.hupe.audio.Stop();
		}
		if (werte_bakuprelease.zischAn == 1)
		{
			if (!werte_bakuprelease.zischen.audio.isPlaying)
			{
				werte_bakuprelease.zischen.audio.Play();
			}
			// Set to 2 even if the sound was already playing, so the same request isn't acted on
			// again on the next frame.
			werte_bakuprelease.zischAn = 2;
		}
		if (werte_bakuprelease.zischAn == 0)
		{
			werte_bakuprelease.zischen.audio.Stop();
		}
		if (werte_bakuprelease.kompAn == 1)
		{
			if (!werte_bakuprelease.kompressor.audio.isPlaying)
			{
				werte_bakuprelease.kompressor.audio.Play();
			}
			werte_bakuprelease.kompAn = 2;
		}
		// Stop is called only while the sound is playing, unlike the zischen branch above.
		if (werte_bakuprelease.kompAn == 0 && werte_bakuprelease.kompressor.audio.isPlaying)
		{
			werte_bakuprelease.kompressor.audio.Stop();
		}
		// The fog sound follows nebelan in the same way as the emitter at the top of Update.
		if (werte_bakuprelease.nebelan == true)
		{
			if (!werte_bakuprelease.nebel.audio.isPlaying)
			{
				werte_bakuprelease.nebel.audio.Play();
			}
		}
		else if (werte_bakuprelease.nebel.audio.isPlaying)
		{
			werte_bakuprelease.nebel.audio.Stop();
		}
		// Writes IEffects to the Unity console on every frame, once per instance.
		print(werte_bakuprelease.IEffects);
	}

	public virtual void Main()
	{
	}
}
