/*
 * Drives the second material slot of this renderer from the shared value krakewerte.scheinwerfer1.
 * Start caches the renderer's shared materials and shows the aus texture fully transparent.
 * LateUpdate, which Unity runs after Start, swaps in the texture named by the value, sets it as
 * both main and _Illum texture, and makes the color opaque white. aktuell remembers the applied
 * name, so work happens only when the value changes.
 */
using UnityEngine;

public class KrakescheinwerferFarbe1 : MonoBehaviour {
	public Texture2D aus;
	public Texture2D rot;
	public Texture2D gruen;
	public Texture2D blau;
	public Texture2D gelb;
	public Texture2D strobe;
	public Texture2D weiss;
	public object themats;
	public string aktuell = "aus";

	public void Start () {
		// Shared materials are edited directly, so every renderer using the same material changes
		// too; the renderer needs at least two materials for index 1.
		themats = renderer.sharedMaterials;
		Material mat = ((Material[])themats)[1];
		mat.mainTexture = aus;
		mat.SetTexture("_Illum", aus);
		aktuell = "aus";
		mat.color = Color.white;
		Color farbe = mat.color;
		farbe.a = 0;
		mat.color = farbe;
	}

	public void LateUpdate () {
		Material mat = ((Material[])themats)[1];
		Color farbe;

		// Without braces this guards the whole else-if chain. An unknown value lands in the aus
		// branch, which stores "aus", so it stays unequal and is reapplied every frame.
		if (aktuell != krakewerte.scheinwerfer1)
		if (krakewerte.scheinwerfer1 == "rot"){
			mat.mainTexture = rot;
			mat.SetTexture("_Illum", rot);
			aktuell = "rot";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer1 == "gruen"){
			mat.mainTexture = gruen;
			mat.SetTexture("_Illum", gruen);
			aktuell = "gruen";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer1 == "blau"){
			mat.mainTexture = blau;
			mat.SetTexture("_Illum", blau);
			aktuell = "blau";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer1 == "gelb"){
			mat.mainTexture = gelb;
			mat.SetTexture("_Illum", gelb);
			aktuell = "gelb";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer1 == "strobe"){
			mat.mainTexture = strobe;
			mat.SetTexture("_Illum", strobe);
			aktuell = "strobe";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer1 == "weiss"){
			mat.mainTexture = weiss;
			mat.SetTexture("_Illum", weiss);
			aktuell = "weiss";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		{
			mat.mainTexture = aus;
			mat.SetTexture("_Illum", aus);
			aktuell = "aus";
			mat.color = Color.white;
			farbe = mat.color;
			farbe.a = 0;
			mat.color = farbe;
		}
	}
}
