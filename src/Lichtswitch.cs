using UnityEngine;

public class Lichtswitch : MonoBehaviour {

	/// <summary>
	/// Copies werte.lichtswitch to this light every frame, overriding local changes.
	/// </summary>
	public void Update () {
		// alle Lichter an bzw. ausschalten

		if (werte.lichtswitch == true)
			light.enabled = true;
		else
			light.enabled = false;
	}
}
