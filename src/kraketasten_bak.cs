/*
 * Turns keyboard input into changes of the static fields of krakewerte. Start fetches three scene
 * objects by name for audio. Update handles keys on the frame they go down or up: mainswitch,
 * notaus, hupeAn, nebelan, lichtmodus, strobe, the modus and lichtswitch toggles, maineng,
 * kreuzeng, hubeng, and the auf/zu animations on g1 to g20. FixedUpdate handles held keys that
 * ramp mainspeed and kreuzspeed and set the excenter flags, then clamps the results. Apart from
 * Tab and Backspace, every key is ignored while mainswitch is false, and krakewerte.LateUpdate
 * later in the same frame consumes notaus and zeroes speeds whose maineng or kreuzeng flag is off.
 */
using System;
using UnityEngine;

[Serializable]
public class kraketasten_bak : MonoBehaviour
{
    /// <summary>
    /// Reassigned in Start to the object named soundFahrpult, so any inspector value is replaced;
    /// the modus and lichtswitch1/2 keys send it playClick.
    /// </summary>
    public GameObject clicksound;

    /// <summary>
    /// Each of g1 to g20 needs an Animation with clips auf and zu; the b key plays the same clip on
    /// all twenty, but only g1.animation.isPlaying gates the next press.
    /// </summary>
    public GameObject g1;
    public GameObject g2;
    public GameObject g3;
    public GameObject g4;
    public GameObject g5;
    public GameObject g6;
    public GameObject g7;
    public GameObject g8;
    public GameObject g9;
    public GameObject g10;
    public GameObject g11;
    public GameObject g12;
    public GameObject g13;
    public GameObject g14;
    public GameObject g15;
    public GameObject g16;
    public GameObject g17;
    public GameObject g18;
    public GameObject g19;
    public GameObject g20;

    /// <summary>
    /// Set in Start: soundtarget1 plays when buegeloffen goes false, soundtarget2 on every Tab
    /// press.
    /// </summary>
    [NonSerialized]
    public static GameObject soundtarget1;

    [NonSerialized]
    public static GameObject soundtarget2;

    /// <summary>
    /// GameObject.Find returns null when no active object has the name, and the first audio or
    /// SendMessage call on that field would then throw.
    /// </summary>
    public virtual void Start()
    {
        soundtarget1 = GameObject.Find("bclick");
        soundtarget2 = GameObject.Find("MotorStart");
        clicksound = GameObject.Find("soundFahrpult");
    }

    public virtual void Update()
    {
        // Tab flips mainswitch both ways with the same sound; while it is false,
        // krakewerte.LateUpdate clears speeds, modus flags and lights every frame.
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            krakewerte.mainswitch = !krakewerte.mainswitch;
            soundtarget2.audio.Play();
        }

        // notaus is set even with mainswitch off; it is a one-shot flag that krakewerte.LateUpdate
        // clears after setting maineng and kreuzeng false.
        if (Input.GetKeyDown(KeyCode.Backspace))
            krakewerte.notaus = true;

        if (krakewerte.mainswitch)
        {
            // hupeAn and nebelan are true from press to release, and krakewerte.Update turns them
            // into playing audio and particle emission.
            if (Input.GetKeyDown(KeyCode.H))
                krakewerte.hupeAn = true;

            if (Input.GetKeyUp(KeyCode.H))
                krakewerte.hupeAn = false;

            if (Input.GetKeyDown(KeyCode.N))
                krakewerte.nebelan = true;

            if (Input.GetKeyUp(KeyCode.N))
                krakewerte.nebelan = false;

            // Each of these keys sets lichtmodus and clears strobe, so a held Space stops strobing
            // until Space is pressed again.
            if (Input.GetKeyDown(KeyCode.Alpha1))
            {
                krakewerte.lichtmodus = "white";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha2))
            {
                krakewerte.lichtmodus = "red";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha3))
            {
                krakewerte.lichtmodus = "blue";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha4))
            {
                krakewerte.lichtmodus = "green";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha5))
            {
                krakewerte.lichtmodus = "yellow";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha0))
            {
                krakewerte.lichtmodus = "off";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha6))
                krakewerte.lichtswitch3 = !krakewerte.lichtswitch3;

            if (Input.GetKeyDown(KeyCode.Alpha7))
            {
                krakewerte.lichtmodus = "hard1";
                krakewerte.strobe = false;
            }

            if (Input.GetKeyDown(KeyCode.Alpha8))
            {
                krakewerte.lichtmodus = "hard2";
                krakewerte.strobe = false;
            }

            // Because of the else, a press and a release of Space in the same frame leave strobe
            // true.
            if (Input.GetKeyDown(KeyCode.Space))
                krakewerte.strobe = true;
            else if (Input.GetKeyUp(KeyCode.Space))
                krakewerte.strobe = false;

            // U, I, O, P, J, K, L and M toggle modus1an to modus8an, G and T toggle lichtswitch1
            // and lichtswitch2, and each of them plays the click.
            if (Input.GetKeyDown(KeyCode.U))
            {
                krakewerte.modus1an = !krakewerte.modus1an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.I))
            {
                krakewerte.modus2an = !krakewerte.modus2an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.O))
            {
                krakewerte.modus3an = !krakewerte.modus3an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.P))
            {
                krakewerte.modus4an = !krakewerte.modus4an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.J))
            {
                krakewerte.modus5an = !krakewerte.modus5an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.K))
            {
                krakewerte.modus6an = !krakewerte.modus6an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.L))
            {
                krakewerte.modus7an = !krakewerte.modus7an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.M))
            {
                krakewerte.modus8an = !krakewerte.modus8an;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.G))
            {
                krakewerte.lichtswitch1 = !krakewerte.lichtswitch1;
                clicksound.SendMessage("playClick");
            }

            if (Input.GetKeyDown(KeyCode.T))
            {
                krakewerte.lichtswitch2 = !krakewerte.lichtswitch2;
                clicksound.SendMessage("playClick");
            }

            // The toggles and v are read here, once a frame, where a key's down and up always show.
            if (Input.GetKeyDown("y"))
                krakewerte.maineng = !krakewerte.maineng;

            // v raises mainspeed to 4 only when maineng is on and it is below 4; release drops it
            // to 0 only if it is still at or below 4. Example: at 1.5, press gives 4 and release
            // gives 0; if q raised it to 9 meanwhile, release leaves 9.
            if (Input.GetKeyDown("v") && krakewerte.mainspeed < 4 && krakewerte.maineng)
                krakewerte.mainspeed = 4;

            if (Input.GetKeyUp("v") && krakewerte.mainspeed <= 4)
                krakewerte.mainspeed = 0;

            if (Input.GetKeyDown("x"))
                krakewerte.kreuzeng = !krakewerte.kreuzeng;

            if (Input.GetKeyDown("c"))
                krakewerte.hubeng = !krakewerte.hubeng;

            // Toggling needs g1 idle, mainspeed at most 4, kreuzspeed at most 1 and excenteroben
            // false. Example: mainspeed 3.9 with kreuzspeed 0.5 allows it; kreuzspeed 1.2 blocks
            // it.
            if (Input.GetKeyDown("b") && !g1.animation.isPlaying && krakewerte.mainspeed <= 4
                && krakewerte.kreuzspeed <= 1 && !krakewerte.excenteroben)
            {
                // buegeloffen flips before the clips start, so from the next FixedUpdate on q, w
                // and e do nothing while it is true.
                if (!krakewerte.buegeloffen)
                {
                    krakewerte.buegeloffen = true;
                    g1.animation.Play("auf");
                    g2.animation.Play("auf");
                    g3.animation.Play("auf");
                    g4.animation.Play("auf");
                    g5.animation.Play("auf");
                    g6.animation.Play("auf");
                    g7.animation.Play("auf");
                    g8.animation.Play("auf");
                    g9.animation.Play("auf");
                    g10.animation.Play("auf");
                    g11.animation.Play("auf");
                    g12.animation.Play("auf");
                    g13.animation.Play("auf");
                    g14.animation.Play("auf");
                    g15.animation.Play("auf");
                    g16.animation.Play("auf");
                    g17.animation.Play("auf");
                    g18.animation.Play("auf");
                    g19.animation.Play("auf");
                    g20.animation.Play("auf");
                }
                else
                {
                    soundtarget1.audio.Play();
                    krakewerte.buegeloffen = false;
                    g1.animation.Play("zu");
                    g2.animation.Play("zu");
                    g3.animation.Play("zu");
                    g4.animation.Play("zu");
                    g5.animation.Play("zu");
                    g6.animation.Play("zu");
                    g7.animation.Play("zu");
                    g8.animation.Play("zu");
                    g9.animation.Play("zu");
                    g10.animation.Play("zu");
                    g11.animation.Play("zu");
                    g12.animation.Play("zu");
                    g13.animation.Play("zu");
                    g14.animation.Play("zu");
                    g15.animation.Play("zu");
                    g16.animation.Play("zu");
                    g17.animation.Play("zu");
                    g18.animation.Play("zu");
                    g19.animation.Play("zu");
                    g20.animation.Play("zu");
                }
            }
        }
    }

    /// <summary>
    /// Motion keys are polled here so that speed ramps track physics steps. The edge-triggered keys
    /// are read in Update, since GetKeyDown/GetKeyUp are frame-based.
    /// </summary>
    public virtual void FixedUpdate()
    {
        // In FixedUpdate, Time.deltaTime returns the fixed step, so rates are per second of
        // holding: q adds 4.2, taking about 14.8 seconds from 0 to the cap of 62, and a removes
        // 4.1.
        if (krakewerte.mainswitch)
        {
            if (Input.GetKey("q") && !krakewerte.buegeloffen && krakewerte.maineng)
                krakewerte.mainspeed += 4.2f * Time.deltaTime;

            if (Input.GetKey("a") && krakewerte.maineng)
                krakewerte.mainspeed -= 4.1f * Time.deltaTime;

            // w and s move kreuzspeed by 12 per second, so going from 0 to 125 takes about 10.4
            // seconds.
            if (Input.GetKey("w") && !krakewerte.buegeloffen && krakewerte.kreuzeng)
                krakewerte.kreuzspeed += 12 * Time.deltaTime;

            if (Input.GetKey("s") && krakewerte.kreuzeng)
                krakewerte.kreuzspeed -= 12 * Time.deltaTime;

            // e/d set and clear excenteroben and r/f set and clear excenterdreh, all only with
            // hubeng on; if both keys of a pair are held, the later check wins, so d and f
            // prevail.
            if (Input.GetKey("e") && !krakewerte.buegeloffen && krakewerte.hubeng)
                krakewerte.excenteroben = true;

            if (Input.GetKey("d") && krakewerte.hubeng)
                krakewerte.excenteroben = false;

            if (Input.GetKey("r") && krakewerte.hubeng)
                krakewerte.excenterdreh = true;

            if (Input.GetKey("f") && krakewerte.hubeng)
                krakewerte.excenterdreh = false;

            // Clamping after the key changes keeps each step's result in range; it runs only while
            // mainswitch is on, and ExzenterS and ExzenterS2 are only clamped in this class, never
            // changed.
            krakewerte.mainspeed = Mathf.Clamp(krakewerte.mainspeed, 0, 62);
            krakewerte.kreuzspeed = Mathf.Clamp(krakewerte.kreuzspeed, 0, 125);
            krakewerte.ExzenterS = Mathf.Clamp(krakewerte.ExzenterS, 0, 0.06f);
            krakewerte.ExzenterS2 = Mathf.Clamp(krakewerte.ExzenterS2, 0, 5);
        }
    }
}
