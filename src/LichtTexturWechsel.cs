using UnityEngine;

/// <summary>
/// Swaps the main texture of material slot i when lightchange is set. i must be a valid index into
/// this renderer's materials.
/// </summary>
public class LichtTexturWechsel : MonoBehaviour {

	public Texture2D originaltextur;
	public Texture2D weiss;
	public Texture2D rot;
	public Texture2D blau;
	public Texture2D gruen;
	public Texture2D lila;
	public Texture2D strobe;
	public Texture2D bunt;
	public int i;
	[System.NonSerialized]
	public static bool lightchange;
	[System.NonSerialized]
	public static int aktuell = 1;
	public object themats;
	// The texture this instance applied last. Another instance may clear lightchange first, so
	// each instance also applies a request that differs from it.
	int angewendet = 1;

	public void Update () {
		if (lightchange == true || aktuell != angewendet){
			themats = renderer.sharedMaterials;
			Material[] mats = (Material[])themats;

			// aktuell runs 1 to 8. Any other value changes nothing but still clears the flag.
			if (aktuell == 1){ // original
				renderer.materials = mats;
				mats[i].mainTexture = originaltextur;
			}
			if (aktuell == 2){ // weiss
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = weiss;
			}
			if (aktuell == 3){ // rot
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = rot;
			}
			if (aktuell == 4){ // blau
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = blau;
			}
			if (aktuell == 5){ // gruen
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = gruen;
			}
			if (aktuell == 6){ // lila
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = lila;
			}
			if (aktuell == 7){ // strobe
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = strobe;
			}
			if (aktuell == 8){ // bunt
				renderer.sharedMaterials = mats;
				mats[i].mainTexture = bunt;
			}
			// Clearing the flag applies each request once.
			lightchange = false;
			angewendet = aktuell;
		} //if
	} //function
}
