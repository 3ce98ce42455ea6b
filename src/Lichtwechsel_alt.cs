/*
 * Sets the Light on this GameObject each frame from a static mode number: keys 1 to 7 choose a
 * steady, fading, off, single-colour or stepping mode and also store it in backup, while holding
 * Space runs a strobe and releasing it restores the stored mode and name. Unlike
 * LichtwechselMovinghead it never changes Light.enabled, so the off mode darkens the light through
 * intensity 0 alone.
 */
using System;
using UnityEngine;

[Serializable]
public class Lichtwechsel_alt : MonoBehaviour
{
	public float duration = 2.0f;
	public Color farbe1 = Color.red;
	public Color farbe2 = Color.yellow;
	public Color strobefarbe = Color.white;
	public Color standfarbe = Color.white;
	public int backup = 1;
	public int zaehler = 0;
	public int zaehler2 = 0;
	// The name before Space's strobe, given back when Space is released.
	public string bezeichnungbackup = "Standlicht";
	public static int lichtmodus = 1;
	public static string lichtbezeichnung = "Standlicht";
	
	public void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Alpha1))
		{
			lichtmodus = 1;
			backup = 1;
			lichtbezeichnung = "Standlicht";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha2))
		{
			lichtmodus = 2;
			backup = 2;
			lichtbezeichnung = "Soft Wechsel";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha3))
		{
			lichtmodus = 3;
			backup = 3;
			lichtbezeichnung = "Aus";
		}
		
		// Mode 4 is taken by the Space strobe, so keys 4 to 7 select modes 5 to 8.
		if (Input.GetKeyDown(KeyCode.Alpha4))
		{
			lichtmodus = 5;
			backup = 5;
			lichtbezeichnung = "Rot";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha5))
		{
			lichtmodus = 6;
			backup = 6;
			lichtbezeichnung = "Gruen";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha6))
		{
			lichtmodus = 7;
			backup = 7;
			lichtbezeichnung = "Blau";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha7))
		{
			lichtmodus = 8;
			backup = 8;
			lichtbezeichnung = "hard Wechsel";
		}
		
		// Space changes lichtmodus but not backup, so releasing it returns to the last number-key
		// mode and its name.
		if (Input.GetKeyDown(KeyCode.Space) == true)
		{
			bezeichnungbackup = lichtbezeichnung;
			lichtmodus = 4;
			lichtbezeichnung = "Strobe";
		}
		else if (Input.GetKeyUp(KeyCode.Space))
		{
			lichtmodus = backup;
			lichtbezeichnung = bezeichnungbackup;
		}
		
		//Standlicht
		if (lichtmodus == 1)
		{
			GetComponent<Light>().color = standfarbe;
			GetComponent<Light>().intensity = 0.7f;
		}
			
		//Weicher Farbwechsel
		if (lichtmodus == 2)
		{
			GetComponent<Light>().intensity = 0.8f;
			
			// t swings between 0 and 1 and back every duration seconds; with duration 2 and
			// Time.time 3, t is 0.5.
			float t = Mathf.PingPong(Time.time, duration) / duration;
			GetComponent<Light>().color = Color.Lerp(farbe1, farbe2, t);
		}
			
		//Aus
		if (lichtmodus == 3)
		{
			GetComponent<Light>().color = standfarbe;
			GetComponent<Light>().intensity = 0;
		}
		
		//Strobe
		if (lichtmodus == 4)
		{
			GetComponent<Light>().color = strobefarbe;
			// zaehler counts 1, then 2, then toggles and drops to 0 before the increment, so
			// intensity flips between 0 and 1 every second frame; an intensity other than exactly
			// 1, such as 0.7 left by Standlicht, becomes 1 on the first toggle.
			if (zaehler == 2){
				
				if (GetComponent<Light>().intensity == 1)
				{
					GetComponent<Light>().intensity = 0;
					zaehler = 0;
				}
				else
				{
					GetComponent<Light>().intensity = 1;
					zaehler = 0;
				}
				
			}
			
			zaehler = zaehler + 1;
			print(zaehler);
		}
			
		//Rot
		if (lichtmodus == 5)
		{
			GetComponent<Light>().color = Color.red;
			GetComponent<Light>().intensity = 0.4f;
		}
		
		//Hellgruen
		if (lichtmodus == 6)
		{
			GetComponent<Light>().color = Color.green;
			GetComponent<Light>().intensity = 0.4f;
		}
		
		//Blau
		if (lichtmodus == 7)
		{
			GetComponent<Light>().color = Color.blue;
			GetComponent<Light>().intensity = 0.4f;
		}
		
		//Wechsel
		if (lichtmodus == 8)
		{
			// With 2 added per frame, red, blue and green each last 50 frames; the frame that
			// reaches 300 keeps the last colour and restarts the count at 2.
			if (zaehler2 >= 0 && zaehler2 < 100)
				GetComponent<Light>().color = Color.red;
			if (zaehler2 >= 100 && zaehler2 < 200)
				GetComponent<Light>().color = Color.blue;
			if (zaehler2 >= 200 && zaehler2 < 300)
				GetComponent<Light>().color = Color.green;
			if (zaehler2 >= 300)
				zaehler2 = 0;
			zaehler2 = zaehler2 + 2;
		}
	}
}
