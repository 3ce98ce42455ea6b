/*
 * Holds state shared as static fields, written by kraketasten_bak and read here, and turns it into
 * audio, particle emission and the colors of four lights. Start finds the lights, nebler and hupe
 * by name. Update advances two timers, plays or stops hupe from hupeAn, drives the nebler emitter
 * from nebelan and the speeds, then picks one lighting branch, where strobe outranks lichtmodus
 * and any unknown mode turns the lights off. LateUpdate runs after every Update of the frame and
 * applies the resets for mainswitch off, for notaus, and for maineng, kreuzeng or hubeng being
 * off.
 */
using System;
using UnityEngine;

[Serializable]
public class krakewerte : MonoBehaviour
{
    /// <summary>
    /// Half period in seconds of the smooth fade; with 2, one full swing from the first color to
    /// the second and back takes 4 seconds.
    /// </summary>
    public float duration = 2.0f;

    [NonSerialized]
    public static GameObject hupe;

    [NonSerialized]
    public static GameObject zischen;

    [NonSerialized]
    public static GameObject kompressor;

    [NonSerialized]
    public static GameObject nebel;

    [NonSerialized]
    public static GameObject nebler;

    [NonSerialized]
    public static ParticleAnimator particleAnimator;

    [NonSerialized]
    public static bool wetterauf;

    [NonSerialized]
    public static bool optionsauf;

    [NonSerialized]
    public static bool IEffects = true;

    /// <summary>
    /// Filled in Start; every lighting branch sets all four together, and only l1's enabled state
    /// is checked before re-enabling them.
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

    [NonSerialized]
    public static bool nebelan;

    /// <summary>
    /// At most one of the five kegel flags is true, and only while all four lights share one color;
    /// mixed modes and the off branch clear all five.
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

    /// <summary>
    /// Cycles from -1 up to 2 and back to -1, so one cycle lasts about 3 seconds; hard1 and hard2
    /// split it into thirds of about a second each.
    /// </summary>
    [NonSerialized]
    public static float counter;

    /// <summary>
    /// Runs from 0 to just past 0.12 seconds and restarts at 0, giving four strobe windows of 0.03
    /// seconds.
    /// </summary>
    [NonSerialized]
    public static float strobecounter;

    [NonSerialized]
    public static bool strobe;

    /// <summary>
    /// The default of 6 is replaced every Update from lichtintensity.
    /// </summary>
    [NonSerialized]
    public static int lightintense = 6;

    [NonSerialized]
    public static bool hupeAn;

    [NonSerialized]
    public static int zischAn;

    [NonSerialized]
    public static int kompAn;

    [NonSerialized]
    public static bool abgebaut;

    [NonSerialized]
    public static bool lichtswitch1;

    [NonSerialized]
    public static bool lichtswitch2;

    [NonSerialized]
    public static bool lichtswitch3;

    /// <summary>
    /// Update handles white, red, blue, yellow, green, smooth, hard1 and hard2; any other value,
    /// including the default off, switches the lights off.
    /// </summary>
    [NonSerialized]
    public static string lichtmodus = "off";

    /// <summary>
    /// One-shot flag, consumed and cleared in LateUpdate of the same frame.
    /// </summary>
    [NonSerialized]
    public static bool notaus;

    [NonSerialized]
    public static float Hub_ExzenterAngle;

    [NonSerialized]
    public static float Exzenter;

    [NonSerialized]
    public static float ExzenterS;

    [NonSerialized]
    public static float ExzenterS2;

    /// <summary>
    /// Per-light state strings (aus, weiss, rot, blau, gelb, gruen or strobe) that Update keeps in
    /// step with each light's color or strobe window.
    /// </summary>
    [NonSerialized]
    public static string scheinwerfer1 = "aus";

    [NonSerialized]
    public static string scheinwerfer2 = "aus";

    [NonSerialized]
    public static string scheinwerfer3 = "aus";

    [NonSerialized]
    public static string scheinwerfer4 = "aus";

    [NonSerialized]
    public static int lauflichtspeed = 50;

    [NonSerialized]
    public static int lichtintensity = 50;

    [NonSerialized]
    public static int jinglevolume = 100;

    [NonSerialized]
    public static bool sceneryon = true;

    [NonSerialized]
    public static bool schattenon = true;

    [NonSerialized]
    public static bool effekteon = true;

    [NonSerialized]
    public static bool menschen = true;

    /// <summary>
    /// Starts true, so kraketasten_bak accepts keys from the first frame.
    /// </summary>
    [NonSerialized]
    public static bool mainswitch = true;

    [NonSerialized]
    public static float mainspeed;

    [NonSerialized]
    public static float kreuzspeed;

    [NonSerialized]
    public static bool excenteroben;

    [NonSerialized]
    public static bool excenterdreh;

    [NonSerialized]
    public static bool mspeedready = true;

    [NonSerialized]
    public static bool kspeedready = true;

    [NonSerialized]
    public static bool hspeedready = true;

    /// <summary>
    /// Starts true, so kraketasten_bak ignores q, w and e until buegeloffen has been set false
    /// once.
    /// </summary>
    [NonSerialized]
    public static bool buegeloffen = true;

    /// <summary>
    /// maineng, kreuzeng and hubeng start true; notaus can set only the first two false.
    /// </summary>
    [NonSerialized]
    public static bool maineng = true;

    [NonSerialized]
    public static bool kreuzeng = true;

    [NonSerialized]
    public static bool hubeng = true;

    [NonSerialized]
    public static bool Gbremse;

    /// <summary>
    /// Update dereferences l1 to l4, nebler and hupe every frame, so each Find must succeed; the
    /// loop setting keeps hupe sounding for as long as hupeAn stays true.
    /// </summary>
    public virtual void Start()
    {
        l1 = GameObject.Find("light1");
        l2 = GameObject.Find("light2");
        l3 = GameObject.Find("light3");
        l4 = GameObject.Find("light4");
        nebler = GameObject.Find("nebelmaschine");
        hupe = GameObject.Find("Soundhorn");
        hupe.audio.loop = true;
    }

    public virtual void Update()
    {
        // The reset assigns -1 instead of subtracting, so leftover time is dropped. Example: 1.98
        // plus a 0.03 step gives 2.01, which resets to -1; a value of exactly 2 survives a frame
        // and falls into the last branch of hard1 and hard2.
        counter += Time.deltaTime;
        if (counter > 2) counter = -1;

        // The reset happens only past 0.12, so a value of exactly 0.12 survives one frame, matches
        // no window, and leaves all four lights white at intensity 6.
        strobecounter += Time.deltaTime;
        if (strobecounter > 0.12f) strobecounter = 0;

        // Checking isPlaying first keeps Play from restarting the looping clip every frame and
        // Stop from being called when nothing plays.
        if (hupeAn)
        {
            if (!hupe.audio.isPlaying) hupe.audio.Play();
        }
        else
        {
            if (hupe.audio.isPlaying) hupe.audio.Stop();
        }

        if (nebelan)
        {
            // Emission spreads faster as the speeds rise. At rest rndVelocity is (-0.01, 0.15,
            // 0.2); at mainspeed 62 and kreuzspeed 125, fogSpeed is 0.31 + 0.3125 = 0.6225, giving
            // about (-1.88, 0.77, 1.94).
            float fogSpeed = mainspeed / 200 + kreuzspeed / 400;

            nebler.particleEmitter.emit = true;
            nebler.particleEmitter.rndVelocity = new Vector3(-0.01f - fogSpeed * 3, 0.15f + fogSpeed, 0.2f + fogSpeed * 2.8f);
        }
        else
            nebler.particleEmitter.emit = false;

        // This is integer division: lichtintensity 50 gives 50 / 30 = 1, plus 1 = 2; 100 gives 4
        // and 0 gives 1.
        lightintense = lichtintensity / 30 + 1;

        // Strobe outranks every lichtmodus: all four lights are enabled, set white at intensity 6,
        // and one window below then sets which flash at 10 and which go to 0.
        if (strobe)
        {
            l1.light.enabled = true;
            l2.light.enabled = true;
            l3.light.enabled = true;
            l4.light.enabled = true;
            kegelweiss = true;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = false;
            l1.light.color = Color.white;
            l1.light.intensity = 6;
            l2.light.color = Color.white;
            l2.light.intensity = 6;
            l3.light.color = Color.white;
            l3.light.intensity = 6;
            l4.light.color = Color.white;
            l4.light.intensity = 6;

            // In the four windows, l1 and l4 flash, then l3, then l2, then l2 and l3; at 60 frames
            // per second each window spans about two frames.
            if (strobecounter >= 0 && strobecounter < 0.03f)
            {
                scheinwerfer1 = "strobe";
                scheinwerfer2 = "aus";
                scheinwerfer3 = "aus";
                scheinwerfer4 = "strobe";
                l1.light.intensity = 10;
                l2.light.intensity = 0;
                l3.light.intensity = 0;
                l4.light.intensity = 10;
            }

            if (strobecounter >= 0.03f && strobecounter < 0.06f)
            {
                scheinwerfer1 = "aus";
                scheinwerfer2 = "aus";
                scheinwerfer3 = "strobe";
                scheinwerfer4 = "aus";
                l1.light.intensity = 0;
                l2.light.intensity = 0;
                l3.light.intensity = 10;
                l4.light.intensity = 0;
            }

            if (strobecounter >= 0.06f && strobecounter < 0.09f)
            {
                scheinwerfer1 = "aus";
                scheinwerfer2 = "strobe";
                scheinwerfer3 = "aus";
                scheinwerfer4 = "aus";
                l1.light.intensity = 0;
                l2.light.intensity = 10;
                l3.light.intensity = 0;
                l4.light.intensity = 0;
            }

            if (strobecounter >= 0.09f && strobecounter < 0.12f)
            {
                scheinwerfer1 = "aus";
                scheinwerfer2 = "strobe";
                scheinwerfer3 = "strobe";
                scheinwerfer4 = "aus";
                l1.light.intensity = 0;
                l2.light.intensity = 10;
                l3.light.intensity = 10;
                l4.light.intensity = 0;
            }
        }
        else if (lichtmodus == "white")
        {
            scheinwerfer1 = "weiss";
            scheinwerfer2 = "weiss";
            scheinwerfer3 = "weiss";
            scheinwerfer4 = "weiss";
            kegelweiss = true;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = false;

            // The lights are enabled and disabled as a group, so l1 stands for all four; this
            // re-enables them after the off branch.
            if (!l1.light.enabled)
            {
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
        }
        else if (lichtmodus == "red")
        {
            scheinwerfer1 = "rot";
            scheinwerfer2 = "rot";
            scheinwerfer3 = "rot";
            scheinwerfer4 = "rot";
            kegelweiss = false;
            kegelrot = true;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = false;

            if (!l1.light.enabled)
            {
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
        }
        else if (lichtmodus == "blue")
        {
            scheinwerfer1 = "blau";
            scheinwerfer2 = "blau";
            scheinwerfer3 = "blau";
            scheinwerfer4 = "blau";
            kegelweiss = false;
            kegelrot = false;
            kegelblau = true;
            kegelgelb = false;
            kegelgruen = false;

            if (!l1.light.enabled)
            {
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
        }
        else if (lichtmodus == "yellow")
        {
            scheinwerfer1 = "gelb";
            scheinwerfer2 = "gelb";
            scheinwerfer3 = "gelb";
            scheinwerfer4 = "gelb";
            kegelweiss = false;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = true;
            kegelgruen = false;

            if (!l1.light.enabled)
            {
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
        }
        else if (lichtmodus == "green")
        {
            scheinwerfer1 = "gruen";
            scheinwerfer2 = "gruen";
            scheinwerfer3 = "gruen";
            scheinwerfer4 = "gruen";
            kegelweiss = false;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = true;

            if (!l1.light.enabled)
            {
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
        }
        else if (lichtmodus == "smooth")
        {
            scheinwerfer1 = "gruen";
            scheinwerfer2 = "gelb";
            scheinwerfer3 = "blau";
            scheinwerfer4 = "rot";
            kegelweiss = false;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = false;

            if (!l1.light.enabled)
            {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }

            // PingPong moves between 0 and duration and back, so smooth runs 0 to 1 to 0. Example
            // with duration 2: Time.time 3 gives PingPong 1 and smooth 0.5, so each light sits
            // halfway between its two colors, with l1 and l4 fading in opposite directions, as do
            // l2 and l3.
            float smooth = Mathf.PingPong(Time.time, duration) / duration;

            l1.light.color = Color.Lerp(Color.green, Color.red, smooth);
            l1.light.intensity = lightintense;
            l2.light.color = Color.Lerp(Color.yellow, Color.blue, smooth);
            l2.light.intensity = lightintense;
            l3.light.color = Color.Lerp(Color.blue, Color.yellow, smooth);
            l3.light.intensity = lightintense;
            l4.light.color = Color.Lerp(Color.red, Color.green, smooth);
            l4.light.intensity = lightintense;
        }
        else if (lichtmodus == "hard1")
        {
            if (!l1.light.enabled)
            {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }

            // counter in [0,1) gives green, [1,2) gives blue, and the rest of the cycle, from -1
            // to 0, gives red, so each color holds for about a second.
            if (counter >= 0 && counter < 1)
            {
                scheinwerfer1 = "gruen";
                scheinwerfer2 = "gruen";
                scheinwerfer3 = "gruen";
                scheinwerfer4 = "gruen";
                kegelweiss = false;
                kegelrot = false;
                kegelblau = false;
                kegelgelb = false;
                kegelgruen = true;
                l1.light.color = Color.green;
                l1.light.intensity = lightintense;
                l2.light.color = Color.green;
                l2.light.intensity = lightintense;
                l3.light.color = Color.green;
                l3.light.intensity = lightintense;
                l4.light.color = Color.green;
                l4.light.intensity = lightintense;
            }
            else if (counter >= 1 && counter < 2)
            {
                scheinwerfer1 = "blau";
                scheinwerfer2 = "blau";
                scheinwerfer3 = "blau";
                scheinwerfer4 = "blau";
                kegelweiss = false;
                kegelrot = false;
                kegelblau = true;
                kegelgelb = false;
                kegelgruen = false;
                l1.light.color = Color.blue;
                l1.light.intensity = lightintense;
                l2.light.color = Color.blue;
                l2.light.intensity = lightintense;
                l3.light.color = Color.blue;
                l3.light.intensity = lightintense;
                l4.light.color = Color.blue;
                l4.light.intensity = lightintense;
            }
            else
            {
                scheinwerfer1 = "rot";
                scheinwerfer2 = "rot";
                scheinwerfer3 = "rot";
                scheinwerfer4 = "rot";
                kegelweiss = false;
                kegelrot = true;
                kegelblau = false;
                kegelgelb = false;
                kegelgruen = false;
                l1.light.color = Color.red;
                l1.light.intensity = lightintense;
                l2.light.color = Color.red;
                l2.light.intensity = lightintense;
                l3.light.color = Color.red;
                l3.light.intensity = lightintense;
                l4.light.color = Color.red;
                l4.light.intensity = lightintense;
            }
        }
        else if (lichtmodus == "hard2")
        {
            // The colors are mixed, so all kegel flags stay false while the three arrangements
            // below rotate with counter.
            if (!l1.light.enabled)
            {
                l1.light.enabled = true;
                l2.light.enabled = true;
                l3.light.enabled = true;
                l4.light.enabled = true;
            }
            kegelweiss = false;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = false;

            // The same thirds of counter as hard1, but each third gives every light a different
            // color.
            if (counter >= 0 && counter < 1)
            {
                scheinwerfer1 = "gruen";
                scheinwerfer2 = "blau";
                scheinwerfer3 = "gelb";
                scheinwerfer4 = "rot";
                l1.light.color = Color.green;
                l1.light.intensity = lightintense;
                l2.light.color = Color.blue;
                l2.light.intensity = lightintense;
                l3.light.color = Color.yellow;
                l3.light.intensity = lightintense;
                l4.light.color = Color.red;
                l4.light.intensity = lightintense;
            }
            else if (counter >= 1 && counter < 2)
            {
                scheinwerfer1 = "rot";
                scheinwerfer2 = "blau";
                scheinwerfer3 = "gruen";
                scheinwerfer4 = "gelb";
                l1.light.color = Color.red;
                l1.light.intensity = lightintense;
                l2.light.color = Color.blue;
                l2.light.intensity = lightintense;
                l3.light.color = Color.green;
                l3.light.intensity = lightintense;
                l4.light.color = Color.yellow;
                l4.light.intensity = lightintense;
            }
            else
            {
                scheinwerfer1 = "gelb";
                scheinwerfer2 = "rot";
                scheinwerfer3 = "blau";
                scheinwerfer4 = "gruen";
                l1.light.color = Color.yellow;
                l1.light.intensity = lightintense;
                l2.light.color = Color.red;
                l2.light.intensity = lightintense;
                l3.light.color = Color.blue;
                l3.light.intensity = lightintense;
                l4.light.color = Color.green;
                l4.light.intensity = lightintense;
            }
        }
        else
        {
            // Reached for off and for any unknown mode string; disabling here is what the enabled
            // checks in the color branches detect.
            scheinwerfer1 = "aus";
            scheinwerfer2 = "aus";
            scheinwerfer3 = "aus";
            scheinwerfer4 = "aus";
            l1.light.enabled = false;
            l2.light.enabled = false;
            l3.light.enabled = false;
            l4.light.enabled = false;
            kegelweiss = false;
            kegelrot = false;
            kegelblau = false;
            kegelgelb = false;
            kegelgruen = false;
        }
    }

    public virtual void FixedUpdate()
    {
    }

    public virtual void LateUpdate()
    {
        // This runs every frame while mainswitch is false, so values set earlier in the frame are
        // wiped; excenteroben, buegeloffen and the eng flags keep their values.
        if (!mainswitch)
        {
            mainspeed = 0;
            kreuzspeed = 0;
            excenterdreh = false;
            modus1an = false;
            modus2an = false;
            modus3an = false;
            modus4an = false;
            modus5an = false;
            modus6an = false;
            modus7an = false;
            modus8an = false;
            lichtmodus = "off";
            lichtswitch1 = false;
            lichtswitch2 = false;
            lichtswitch3 = false;
            strobe = false;
        }

        // Only maineng and kreuzeng are cleared, not hubeng, and each stays false until its flag
        // is set again.
        if (notaus)
        {
            maineng = false;
            kreuzeng = false;
            excenterdreh = false;
            notaus = false;
        }

        // These lines run after the notaus block, so notaus zeroes the speeds in the same frame;
        // together they keep a false eng flag paired with zero speed or no excenterdreh.
        if (!maineng) mainspeed = 0;
        if (!kreuzeng) kreuzspeed = 0;
        if (!hubeng) excenterdreh = false;
    }
}
