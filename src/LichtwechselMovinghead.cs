/*
 * Drives the Light on this GameObject from a mode number checked every frame: keys 8, 0 and 9
 * choose steady, soft colour fade and off, and the matching branch below then rewrites colour,
 * intensity and enabled each frame. Because lichtmodus and lichtbezeichnung are static, one key
 * press switches every instance together.
 */
using System;
using UnityEngine;

[Serializable]
public class LichtwechselMovinghead : MonoBehaviour
{
	public float duration = 2.0f;
	public Color farbe1 = Color.red;
	public Color farbe2 = Color.yellow;
	public Color strobefarbe = Color.white;
	public Color standfarbe = Color.white;
	public int backup = 1;
	public int zaehler = 0;
	public int zaehler2 = 0;
	/// <summary>
	/// Keys in this class select only modes 1 to 3; the branches for 4 to 8 run only if other code
	/// assigns this field.
	/// </summary>
	public static int lichtmodus = 1;
	public static string lichtbezeichnung = "Standlicht";
	
	public void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Alpha8))
		{
			lichtmodus = 1;
			backup = 1;
			lichtbezeichnung = "Standlicht";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha0))
		{
			lichtmodus = 2;
			backup = 2;
			lichtbezeichnung = "Soft Wechsel";
		}
		
		if (Input.GetKeyDown(KeyCode.Alpha9))
		{
			lichtmodus = 3;
			backup = 3;
			lichtbezeichnung = "Aus";
		}
		
		//Standlicht
		if (lichtmodus == 1)
		{
			GetComponent<Light>().color = standfarbe;
			GetComponent<Light>().intensity = 0.8f;
			GetComponent<Light>().enabled = true;
		}
			
		//Weicher Farbwechsel
		if (lichtmodus == 2)
		{
			GetComponent<Light>().intensity = 0.8f;
			GetComponent<Light>().enabled = true;
			
			// PingPong climbs from 0 to duration and back, so t swings between 0 and 1; with
			// duration 2 at Time.time 3, PingPong gives 1 and t is 0.5, halfway between farbe1 and
			// farbe2.
			float t = Mathf.PingPong(Time.time, duration) / duration;
			GetComponent<Light>().color = Color.Lerp(farbe1, farbe2, t);
		}
			
		//Aus
		if (lichtmodus == 3)
		{
			GetComponent<Light>().color = standfarbe;
			GetComponent<Light>().intensity = 0;
			GetComponent<Light>().enabled = false;
		}
		
		//Strobe
		if (lichtmodus == 4)
		{
			GetComponent<Light>().color = strobefarbe;
			// From zaehler 0 the first frame only counts up; after that each toggle resets zaehler
			// to 0 and the increment below brings it back to 1, so the light flips every frame.
			if (zaehler == 1){
				
				if (GetComponent<Light>().intensity == 1)
				{
					GetComponent<Light>().intensity = 0;
					GetComponent<Light>().enabled = true;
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
			GetComponent<Light>().intensity = 0.8f;
			GetComponent<Light>().enabled = true;
		}
		
		//Hellgruen
		if (lichtmodus == 6)
		{
			GetComponent<Light>().color = Color.green;
			GetComponent<Light>().intensity = 0.8f;
			GetComponent<Light>().enabled = true;
		}
		
		//Blau
		if (lichtmodus == 7)
		{
			GetComponent<Light>().color = Color.blue;
			GetComponent<Light>().intensity = 0.8f;
			GetComponent<Light>().enabled = true;
		}
		
		//Wechsel
		if (lichtmodus == 8)
		{
			GetComponent<Light>().enabled = true;
			// With 2 added per frame each colour holds for 50 frames, so the cycle speed depends
			// on frame rate.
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
