/*
 * Each physics tick, this script eases three motion values toward their targets, drives a fog
 * emitter, a set of four lights and a looping horn. All the state lives in public static fields,
 * so any script can set the targets and switches and read the eased values. Start must run first,
 * because FixedUpdate uses the scene objects that Start looks up by name. Each FixedUpdate runs in
 * a fixed order: it advances the two timers, updates the fog, steps the three axes, sets the
 * lights and then the horn.
 */
using System;
using UnityEngine;

[Serializable]
public class werte_bakupLorrevio : MonoBehaviour
{
    /// <summary>
    /// Step per tick for hauptarm_aktuell, and also the half-width of the band around zero that
    /// gets snapped to 0. The next two fields play the same roles for gondelarm_aktuell and
    /// gondel_aktuell.
    /// </summary>
    public static float daempfungHA = 0.3f;

    public static float daempfungGA = 0.4f;

    public static float daempfungG = 0.5f;

    public static GameObject nebler;

    public static ParticleAnimator particleAnimator;

    public static GameObject l1;

    public static GameObject l2;

    public static GameObject l3;

    public static GameObject l4;

    /// <summary>
    /// Target value for hauptarm_aktuell, which FixedUpdate moves toward it and keeps within
    /// -100..100. The gondelarm and gondel pairs below follow the same pattern.
    /// </summary>
    public static float hauptarm;

    public static double hauptarm_aktuell;

    public static float gondelarm;

    public static double gondelarm_aktuell;

    public static double gondel;

    public static double gondel_aktuell;

    /// <summary>
    /// Recomputed only while nebelan is true, from the two arm values; it stays in 0..2 as long as
    /// those stay in -100..100.
    /// </summary>
    public static double wind;

    public static double winkelgondel;

    public static double winkelarm;

    public static double winkelhaupt;

    public static bool buegelzu = true;

    public static bool buehneunten;

    public static bool torzu;

    public static bool darfparkenhaupt;

    public static bool darfparkenarm;

    public static bool darfparkengondel;

    public static bool parkhaupt = true;

    public static bool parkarm = true;

    public static bool parkgondel = true;

    public static bool optionsauf;

    public static bool wetterauf;

    public static bool nebelan;

    /// <summary>
    /// Intensity used by every colour mode; strobe ignores it and uses fixed levels of 0, 6 and 10.
    /// </summary>
    public static int lightintense = 6;

    /// <summary>
    /// The only per-instance field: the half period of the smooth sweep. The smooth branch divides
    /// by it, so it must not be zero.
    /// </summary>
    public float duration = 2f;

    public static GameObject hupe;

    /// <summary>
    /// Runs from -1 up to just over 2 and then wraps, giving a 3 s cycle for the hard1 and hard2
    /// modes.
    /// </summary>
    public static float counter;

    /// <summary>
    /// Wraps to 0 after passing 0.12, giving the strobe a cycle of about 0.12 s.
    /// </summary>
    public static float strobecounter;

    public static bool strobe;

    public static bool hupeAn;

    /// <summary>
    /// Compared against exact lower-case strings in FixedUpdate; any value not listed there,
    /// including "off", switches all four lights off. Strobe takes precedence over this mode.
    /// </summary>
    public static string lichtmodus = "off";

    public virtual void Start()
    {
        // GameObject.Find returns null for a missing name, so the scene must contain objects with
        // all six of these names, or the uses below fail.
        nebler = GameObject.Find("nebelmaschine");
        l1 = GameObject.Find("light1");
        l2 = GameObject.Find("light2");
        l3 = GameObject.Find("light3");
        l4 = GameObject.Find("light4");
        hupe = GameObject.Find("Horn");
        // With looping on, the horn keeps sounding for as long as hupeAn stays true; FixedUpdate
        // only starts and stops it.
        hupe.audio.loop = true;
    }

    public virtual void FixedUpdate()
    {
        // The reset goes to -1, not 0, and any overshoot past 2 is dropped, so the next cycle
        // starts from exactly -1.
        counter += Time.deltaTime;
        if (!(counter <= 2)) {
            counter = -1;
        }
        strobecounter += Time.deltaTime;
        if (!(strobecounter <= 0.12f)) {
            strobecounter = 0;
        }
        print(strobecounter);
        // The four sign cases all reduce to (|hauptarm_aktuell| + |gondelarm_aktuell|) / 100; for
        // example, -50 and 30 give 0.5 + 0.3 = 0.8. This runs before the arms are stepped, so it
        // uses the values from the previous tick.
        if (nebelan) {
            if (!(hauptarm_aktuell > 0) && !(gondelarm_aktuell < 0)) {
                wind = hauptarm_aktuell / 100 * -1 + gondelarm_aktuell / 100;
            } else if (!(hauptarm_aktuell < 0) && !(gondelarm_aktuell > 0)) {
                wind = hauptarm_aktuell / 100 + gondelarm_aktuell / 100 * -1;
            } else if (!(hauptarm_aktuell > 0) && !(gondelarm_aktuell > 0)) {
                wind = hauptarm_aktuell / 100 * -1 + gondelarm_aktuell / 100 * -1;
            } else {
                wind = hauptarm_aktuell / 100 + gondelarm_aktuell / 100;
            }
            nebler.particleEmitter.emit = true;
            // With wind 0.8, the random velocity becomes (0.01, 1.3, 1.3) and sizeGrow becomes 0.1
            // + 0.8 / 20 = 0.14.
            nebler.particleEmitter.rndVelocity = new Vector3(0.01f, (float) (0.5f + wind), (float) (0.5f + wind));
            ((ParticleAnimator) nebler.GetComponent(typeof(ParticleAnimator))).sizeGrow = (float) (0.1f + (wind / 20));
        } else {
            // Turning emit off only stops new particles from being made; particles already in the
            // air finish their lives.
            nebler.particleEmitter.emit = false;
        }
        // All three flags are raised on every tick before the axes are stepped.
        darfparkengondel = true;
        darfparkenhaupt = true;
        darfparkenarm = true;
        // The arm moves by a fixed step of daempfungHA per tick toward its target, stopping on it,
        // not by a fraction of the distance. A jump from 0 to 100 takes about 334 ticks.
        if (!(hauptarm_aktuell >= hauptarm)) {
            hauptarm_aktuell = Math.Min(hauptarm_aktuell + 1 * daempfungHA, hauptarm);
        } else if (!(hauptarm_aktuell <= hauptarm)) {
            hauptarm_aktuell = Math.Max(hauptarm_aktuell - 1 * daempfungHA, hauptarm);
        }
        // Since the step stops on the target, this cap only matters for targets beyond ±100: with
        // a target of 150 the value reaches 100, steps to 100.3, and is capped back to 100 on
        // every tick.
        if (!(hauptarm_aktuell <= 100)) {
            hauptarm_aktuell = 100;
        }
        if (!(hauptarm_aktuell >= -100)) {
            hauptarm_aktuell = -100;
        }
        // The band is open at both ends, so -0.3 and 0.3 themselves are kept. A target of 0.2 ends
        // each tick at 0, because the value steps up to 0.2 and is then snapped to 0 again.
        if (!(hauptarm_aktuell <= -0.3f) && !(hauptarm_aktuell >= 0.3f)) {
            hauptarm_aktuell = 0;
        }
        // Same stepping, capping and snapping as the main arm, with a step and band of 0.4.
        if (!(gondelarm_aktuell >= gondelarm)) {
            gondelarm_aktuell = Math.Min(gondelarm_aktuell + 1 * daempfungGA, gondelarm);
        } else if (!(gondelarm_aktuell <= gondelarm)) {
            gondelarm_aktuell = Math.Max(gondelarm_aktuell - 1 * daempfungGA, gondelarm);
        }
        if (!(gondelarm_aktuell <= 100)) {
            gondelarm_aktuell = 100;
        }
        if (!(gondelarm_aktuell >= -100)) {
            gondelarm_aktuell = -100;
        }
        if (!(gondelarm_aktuell <= -0.4f) && !(gondelarm_aktuell >= 0.4f)) {
            gondelarm_aktuell = 0;
        }
        // Same again for gondel_aktuell, with a step and band of 0.5.
        if (!(gondel_aktuell >= gondel)) {
            gondel_aktuell = Math.Min(gondel_aktuell + 1 * daempfungG, gondel);
        } else if (!(gondel_aktuell <= gondel)) {
            gondel_aktuell = Math.Max(gondel_aktuell - 1 * daempfungG, gondel);
        }
        if (!(gondel_aktuell <= 100)) {
            gondel_aktuell = 100;
        }
        if (!(gondel_aktuell >= -100)) {
            gondel_aktuell = -100;
        }
        if (!(gondel_aktuell <= -0.5f) && !(gondel_aktuell >= 0.5f)) {
            gondel_aktuell = 0;
        }
        // Every tick the strobe first sets all four lights to white at intensity 6, then one of
        // the windows below overrides the levels. At strobecounter exactly 0.12 no window matches,
        // so that tick stays at the plain white baseline.
        if (strobe) {
            l1.light.enabled = true;
            l2.light.enabled = true;
            l3.light.enabled = true;
            l4.light.enabled = true;
            l1.light.color = Color.white;
            l1.light.intensity = 6;
            l2.light.color = Color.white;
            l2.light.intensity = 6;
            l3.light.color = Color.white;
            l3.light.intensity = 6;
            l4.light.color = Color.white;
            l4.light.intensity = 6;
            // The windows are 0.03 s wide: l1 and l4 light first, then l3, then l2, then l2 and l3
            // together.
            if (!(strobecounter < 0) && !(strobecounter >= 0.03f)) {
                l1.light.intensity = 10;
                l2.light.intensity = 0;
                l3.light.intensity = 0;
                l4.light.intensity = 10;
            }
            if (!(strobecounter < 0.03f) && !(strobecounter >= 0.06f)) {
                l1.light.intensity = 0;
                l2.light.intensity = 0;
                l3.light.intensity = 10;
                l4.light.intensity = 0;
            }
            if (!(strobecounter < 0.06f) && !(strobecounter >= 0.09f)) {
                l1.light.intensity = 0;
                l2.light.intensity = 10;
                l3.light.intensity = 0;
                l4.light.intensity = 0;
            }
            if (!(strobecounter < 0.09f) && !(strobecounter >= 0.12f)) {
                l1.light.intensity = 0;
                l2.light.intensity = 10;
                l3.light.intensity = 10;
                l4.light.intensity = 0;
            }
        } else if (lichtmodus == "white") {
            // Only l1 is checked, because this method switches the four lights on and off as a
            // group, so l1 stands for all of them.
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            l1.light.color = Color.white;
            l1.light.intensity = lightintense;
            l2.light.color = Color.white;
            l2.light.intensity = lightintense;
            l3.light.color = Color.white;
            l3.light.intensity = lightintense;
            l4.light.color = Color.white;
            l4.light.intensity = lightintense;
        } else if (lichtmodus == "red") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            l1.light.color = Color.red;
            l1.light.intensity = lightintense;
            l2.light.color = Color.red;
            l2.light.intensity = lightintense;
            l3.light.color = Color.red;
            l3.light.intensity = lightintense;
            l4.light.color = Color.red;
            l4.light.intensity = lightintense;
        } else if (lichtmodus == "blue") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            l1.light.color = Color.blue;
            l1.light.intensity = lightintense;
            l2.light.color = Color.blue;
            l2.light.intensity = lightintense;
            l3.light.color = Color.blue;
            l3.light.intensity = lightintense;
            l4.light.color = Color.blue;
            l4.light.intensity = lightintense;
        } else if (lichtmodus == "yellow") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            l1.light.color = Color.yellow;
            l1.light.intensity = lightintense;
            l2.light.color = Color.yellow;
            l2.light.intensity = lightintense;
            l3.light.color = Color.yellow;
            l3.light.intensity = lightintense;
            l4.light.color = Color.yellow;
            l4.light.intensity = lightintense;
        } else if (lichtmodus == "green") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            l1.light.color = Color.green;
            l1.light.intensity = lightintense;
            l2.light.color = Color.green;
            l2.light.intensity = lightintense;
            l3.light.color = Color.green;
            l3.light.intensity = lightintense;
            l4.light.color = Color.green;
            l4.light.intensity = lightintense;
        } else if (lichtmodus == "smooth") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            // PingPong over duration makes t go from 0 to 1 and back, so one full colour sweep
            // there and back takes 2 × duration (4 s by default).
            float t = Mathf.PingPong(Time.time, duration) / duration;
            // The pairs mirror each other: at t = 0, l1 is green and l4 red, and at t = 1 they
            // have swapped. l2 and l3 do the same with yellow and blue.
            l1.light.color = Color.Lerp(Color.green, Color.red, t);
            l1.light.intensity = lightintense;
            l2.light.color = Color.Lerp(Color.yellow, Color.blue, t);
            l2.light.intensity = lightintense;
            l3.light.color = Color.Lerp(Color.blue, Color.yellow, t);
            l3.light.intensity = lightintense;
            l4.light.color = Color.Lerp(Color.red, Color.green, t);
            l4.light.intensity = lightintense;
        } else if (lichtmodus == "hard1") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            // With counter cycling from -1 to 2, the lights are green for 0..1, blue for 1..2, and
            // red in the else branch, which covers -1..0 and the exact value 2.
            if (!(counter < 0) && !(counter >= 1)) {
                l1.light.color = Color.green;
                l1.light.intensity = lightintense;
                l2.light.color = Color.green;
                l2.light.intensity = lightintense;
                l3.light.color = Color.green;
                l3.light.intensity = lightintense;
                l4.light.color = Color.green;
                l4.light.intensity = lightintense;
            } else if (!(counter < 1) && !(counter >= 2)) {
                l1.light.color = Color.blue;
                l1.light.intensity = lightintense;
                l2.light.color = Color.blue;
                l2.light.intensity = lightintense;
                l3.light.color = Color.blue;
                l3.light.intensity = lightintense;
                l4.light.color = Color.blue;
                l4.light.intensity = lightintense;
            } else {
                l1.light.color = Color.red;
                l1.light.intensity = lightintense;
                l2.light.color = Color.red;
                l2.light.intensity = lightintense;
                l3.light.color = Color.red;
                l3.light.intensity = lightintense;
                l4.light.color = Color.red;
                l4.light.intensity = lightintense;
            }
        } else if (lichtmodus == "hard2") {
            if (!l1.light.enabled) {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            // This uses the same three time windows as hard1, but each light gets its own colour,
            // which changes between the windows.
            if (!(counter < 0) && !(counter >= 1)) {
                l1.light.color = Color.green;
                l1.light.intensity = lightintense;
                l2.light.color = Color.blue;
                l2.light.intensity = lightintense;
                l3.light.color = Color.yellow;
                l3.light.intensity = lightintense;
                l4.light.color = Color.red;
                l4.light.intensity = lightintense;
            } else if (!(counter < 1) && !(counter >= 2)) {
                l1.light.color = Color.red;
                l1.light.intensity = lightintense;
                l2.light.color = Color.blue;
                l2.light.intensity = lightintense;
                l3.light.color = Color.green;
                l3.light.intensity = lightintense;
                l4.light.color = Color.yellow;
                l4.light.intensity = lightintense;
            } else {
                l1.light.color = Color.yellow;
                l1.light.intensity = lightintense;
                l2.light.color = Color.red;
                l2.light.intensity = lightintense;
                l3.light.color = Color.blue;
                l3.light.intensity = lightintense;
                l4.light.color = Color.green;
                l4.light.intensity = lightintense;
            }
        } else {
            // Reached when strobe is off and lichtmodus matches none of the modes above, such as
            // the default "off".
            l1.light.enabled = false;
            l2.light.enabled = false;
            l3.light.enabled = false;
            l4.light.enabled = false;
        }
        // Play is called only when the horn is silent, so the looping clip is not restarted from
        // its beginning on every tick.
        if (hupeAn) {
            if (!hupe.audio.isPlaying) {
                hupe.audio.Play();
            }
        } else if (hupe.audio.isPlaying) {
            hupe.audio.Stop();
        }
    }

    public virtual void Main()
    {
    }
}
