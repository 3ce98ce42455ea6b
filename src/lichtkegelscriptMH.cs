/*
 * Hides the cone when LichtwechselMovinghead.lichtmodus is 3 and otherwise copies
 * standardlichtkegel.alpha into the material's alpha every frame; Start caches the material that
 * Update writes.
 */
using UnityEngine;

[System.Serializable]
public class lichtkegelscriptMH : MonoBehaviour
{
	public object themats;

	public virtual void Start ()
	{
		themats = renderer.material;
	}

	public virtual void Update () 
	{
		if (LichtwechselMovinghead.lichtmodus == 3) {
			var farbe = ((Material) themats).color;
			farbe.a = 0;
			((Material) themats).color = farbe;
		} else {
			var farbe = ((Material) themats).color;
			farbe.a = standardlichtkegel.alpha;
			((Material) themats).color = farbe;
		}
	}
}
