/*
 * Swaps the second shared material's main texture by the name in krakewerte.scheinwerfer2 and sets
 * its alpha to 0 for aus or 1 for any listed color, keeping the material's existing RGB. aktuell
 * holds the last applied name, so changes happen only when the value differs; Start sets aus first
 * and caches the materials that LateUpdate indexes.
 */
using UnityEngine;

public class KrakescheinwerferFarbe2 : MonoBehaviour {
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
		themats = renderer.sharedMaterials;
		Material mat = ((Material[])themats)[1];
		mat.mainTexture = aus;
		aktuell = "aus";
		Color farbe = mat.color;
		farbe.a = 0;
		mat.color = farbe;
	}

	public void LateUpdate () {
		// Logs the requested value to the console every frame, whether or not it changed.
		print(krakewerte.scheinwerfer2);
		Material mat = ((Material[])themats)[1];
		Color farbe;

		// Guards the whole else-if chain; an unrecognised value falls into aus and is rewritten
		// each frame, since aktuell then never equals it.
		if (aktuell != krakewerte.scheinwerfer2)
		if (krakewerte.scheinwerfer2 == "rot"){
			mat.mainTexture = rot;
			aktuell = "rot";
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer2 == "gruen"){
			mat.mainTexture = gruen;
			aktuell = "gruen";
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer2 == "blau"){
			mat.mainTexture = blau;
			aktuell = "blau";
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer2 == "gelb"){
			mat.mainTexture = gelb;
			aktuell = "gelb";
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer2 == "strobe"){
			mat.mainTexture = strobe;
			aktuell = "strobe";
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		if (krakewerte.scheinwerfer2 == "weiss"){
			mat.mainTexture = weiss;
			aktuell = "weiss";
			farbe = mat.color;
			farbe.a = 1;
			mat.color = farbe;
		}
		else
		{
			mat.mainTexture = aus;
			aktuell = "aus";
			farbe = mat.color;
			farbe.a = 0;
			mat.color = farbe;
		}
	}
}
