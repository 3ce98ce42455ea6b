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
		// In mode 3 the cone is hidden outright; otherwise its alpha follows the fog-density value
		// that standardlichtkegel sets each frame.
		if (LichtwechselMovinghead.lichtmodus == 3) {
			var c = 0;
			var d = ((Material) themats).color;
			d.a = c;
			((Material) themats).color = d;
		} else {
			var g = standardlichtkegel.alpha;
			var h = ((Material) themats).color;
			h.a = g;
			((Material) themats).color = h;
		}
	}
}
