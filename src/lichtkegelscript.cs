/*
 * Each frame, fades the renderer's material alpha up while fog is on and lichtmodus isn't 3, and
 * down otherwise.
 */
using UnityEngine;

[System.Serializable]
public class lichtkegelscript : MonoBehaviour {
	public object themats;

	public virtual void Update () 
	{
		themats = renderer.material;
		print(((Material) themats).color.a);
		if (Lichtwechsel.lichtmodus != 3 && nebelanaus.nebelan) {
			if (((Material) themats).color.a < 1) {
				// Rising by 0.01 but falling by 0.001, a full fade-in takes about 100 frames and a
				// fade-out about 1000.
				var alpha = ((Material) themats).color.a + 0.01f;
				var farbe = ((Material) themats).color;
				farbe.a = alpha;
				((Material) themats).color = farbe;
			}
		} else if (((Material) themats).color.a > 0) {
				var alpha = ((Material) themats).color.a - 0.001f;
				var farbe = ((Material) themats).color;
				farbe.a = alpha;
				((Material) themats).color = farbe;
		}
	}
}
