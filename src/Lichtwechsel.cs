/*
 * Number keys 1 to 7 pick a light mode, stored in the static lichtmodus and in backup, with a
 * display name in the static lichtbezeichnung. Holding Space switches to strobe mode 4, after
 * saving the name and the shadow setting. Releasing Space restores the name, the shadows and the
 * mode from backup. After reading the keys, each Update applies the current mode to the attached
 * Light. It writes a texture index to LichtTexturWechsel.aktuell with lightchange set, and for
 * some modes sets a flare class's ein flag.
 */
using System;

[System.Serializable]
public class Lichtwechsel : UnityEngine.MonoBehaviour {
    public float duration = 2;
    public UnityEngine.Color farbe1 = UnityEngine.Color.red;
    public UnityEngine.Color farbe2 = UnityEngine.Color.yellow;
    public UnityEngine.Color strobefarbe = UnityEngine.Color.white;
    public UnityEngine.Color standfarbe = UnityEngine.Color.white;
    public static int lichtmodus = 1;
    /// <summary>
    /// Last mode picked by a number key. Releasing Space returns lichtmodus to it, because strobe
    /// mode 4 is never stored here.
    /// </summary>
    public int backup = 1;
    /// <summary>
    /// Frame counter for strobe mode. The intensity flips each time the counter reaches 2.
    /// </summary>
    public int zaehler;
    public static string lichtbezeichnung = "Standlicht";
    /// <summary>
    /// Step counter for mode 8, advanced by 2 each frame and wrapped at 300.
    /// </summary>
    public int zaehler2;
    /// <summary>
    /// The name and the shadows before Space's strobe, given back when Space is released.
    /// </summary>
    public string bezeichnungbackup = "Standlicht";
    public UnityEngine.LightShadows schattenbackup;

    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha1))
        {
            lichtmodus = 1;
            backup = 1;
            lichtbezeichnung = "Standlicht";
        }

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha2))
        {
            lichtmodus = 2;
            backup = 2;
            lichtbezeichnung = "Soft Wechsel";
        }

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha3))
        {
            lichtmodus = 3;
            backup = 3;
            lichtbezeichnung = "Aus";
        }

        // Keys 4 to 7 map to modes 5 to 8, because mode 4 is reserved for the Space strobe.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha4))
        {
            lichtmodus = 5;
            backup = 5;
            lichtbezeichnung = "Rot";
        }

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha5))
        {
            lichtmodus = 6;
            backup = 6;
            lichtbezeichnung = "Gruen";
        }

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha6))
        {
            lichtmodus = 7;
            backup = 7;
            lichtbezeichnung = "Blau";
        }

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha7))
        {
            lichtmodus = 8;
            backup = 8;
            lichtbezeichnung = "hard Wechsel";
        }

        // The name and shadows are saved on the press frame only, before strobe overwrites them,
        // so the release branch can put them back.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space))
        {
            bezeichnungbackup = lichtbezeichnung;
            schattenbackup = this.light.shadows;
            lichtmodus = 4;
            lichtbezeichnung = "Strobe";
        } else if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space))
        {
            lichtmodus = this.backup;
            lichtbezeichnung = bezeichnungbackup;
            this.light.shadows = schattenbackup;
        }

        // The mode is applied every frame, not only when it changes, so the light and the
        // LichtTexturWechsel fields are rewritten continuously.
        if (lichtmodus == 1) {
            this.light.color = this.standfarbe;
            this.light.intensity = 0.5f;
            this.light.enabled = true;
            LichtTexturWechsel.aktuell = 2; // stand
            LichtTexturWechsel.lightchange = true; // stand
            flareKontrolleStand.ein = true;
        } else if (lichtmodus == 2) {
            this.light.intensity = 0.8f;
            this.light.enabled = true;
            // PingPong runs from 0 up to duration and back; dividing by duration gives 0 to 1.
            // With duration 2, time 2 gives t = 1 (yellow), and time 3 gives 0.5, heading back
            // toward red.
            float t = UnityEngine.Mathf.PingPong(UnityEngine.Time.time, this.duration) / this.duration;
            this.light.color = UnityEngine.Color.Lerp(this.farbe1, this.farbe2, t);
            LichtTexturWechsel.aktuell = 8; // softwechsel
            LichtTexturWechsel.lightchange = true; // softwechsel
        } else if (lichtmodus == 3) {
            this.light.color = this.standfarbe;
            this.light.intensity = 0.0f;
            this.light.enabled = false;
            LichtTexturWechsel.aktuell = 1; // aus
            LichtTexturWechsel.lightchange = true; // aus
        } else if (lichtmodus == 4) {
            this.light.color = this.strobefarbe;
            this.light.enabled = true;
            // Shadows are turned off here; releasing Space gives them back.
            this.light.shadows = UnityEngine.LightShadows.None;

            // zaehler is not reset when strobe starts. From 0 it counts 1 and 2; on the frame it
            // reads 2 it is reset to 0 and then incremented to 1. After the first cycle, the light
            // therefore flips on every second frame.
            if (zaehler == 2) {
                // The exact comparison works because the other branch writes exactly 1.0. Any
                // other starting intensity, such as 0.5 from a previous mode, goes to 1.0 first.
                if (this.light.intensity == 1f) {
                    this.light.intensity = 0.5f;
                    zaehler = 0;
                    LichtTexturWechsel.aktuell = 1; // aus
                    LichtTexturWechsel.lightchange = true; // aus
                } else {
                    this.light.intensity = 1.0f;
                    zaehler = 0;
                    LichtTexturWechsel.aktuell = 7; // strobe
                    LichtTexturWechsel.lightchange = true; // strobe
                    flareKontrolleStrobe.ein = true;
                }
            }

            zaehler = zaehler + 1;
            // Writes the counter to the console on every strobe frame.
            UnityEngine.MonoBehaviour.print(zaehler);
        } else if (lichtmodus == 5) {
            this.light.color = UnityEngine.Color.red;
            this.light.intensity = 0.5f;
            this.light.enabled = true;
            LichtTexturWechsel.aktuell = 3; // rot
            LichtTexturWechsel.lightchange = true; // rot
            flareKontrolleRot.ein = true;
        } else if (lichtmodus == 6) {
            this.light.color = UnityEngine.Color.green;
            this.light.intensity = 0.5f;
            this.light.enabled = true;
            LichtTexturWechsel.aktuell = 5; // gruen
            LichtTexturWechsel.lightchange = true; // gruen
            flareKontrolleGruen.ein = true;
        } else if (lichtmodus == 7) {
            this.light.color = UnityEngine.Color.blue;
            this.light.intensity = 0.5f;
            this.light.enabled = true;
            LichtTexturWechsel.aktuell = 4; // blau
            LichtTexturWechsel.lightchange = true; // blau
            flareKontrolleBlau.ein = true;
        } else if (lichtmodus == 8) {
            // The cycle is counted in frames, so its speed depends on frame rate. zaehler2 is not
            // reset when mode 8 is entered, so the cycle resumes where it stopped.
            this.light.intensity = 0.5f;
            this.light.enabled = true;
            // In steps of 2, each colour lasts 50 frames: red for 0 to 98, blue for 100 to 198,
            // green for 200 to 298.
            if (zaehler2 >= 0 && zaehler2 < 100) {
                this.light.color = UnityEngine.Color.red;
                this.light.enabled = true;
                LichtTexturWechsel.aktuell = 3; // rot
                LichtTexturWechsel.lightchange = true; // rot
                flareKontrolleRot.ein = true;
            }

            if (zaehler2 >= 100 && zaehler2 < 200) {
                this.light.color = UnityEngine.Color.blue;
                LichtTexturWechsel.aktuell = 4; // blau
                LichtTexturWechsel.lightchange = true; // blau
                flareKontrolleBlau.ein = true;
            }

            if (zaehler2 >= 200 && zaehler2 < 300) {
                this.light.color = UnityEngine.Color.green;
                LichtTexturWechsel.aktuell = 5; // gruen
                LichtTexturWechsel.lightchange = true; // gruen
                flareKontrolleGruen.ein = true;
            }

            // At 300, no colour branch matches, so the frame keeps green. The counter then resets
            // to 0 and is incremented to 2, so later cycles show red for 49 frames.
            if (zaehler2 >= 300) {
                zaehler2 = 0;
            }

            zaehler2 = zaehler2 + 2;
        }
    }

    public virtual void Main() {
    }
}
