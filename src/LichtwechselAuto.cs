/*
 * Fades the light between farbe1 and farbe2 and back, each way taking duration seconds.
 */
using UnityEngine;

public class LichtwechselAuto : MonoBehaviour {
	public float duration = 2.0f;
	public Color farbe1 = Color.red;
	public Color farbe2 = Color.yellow;

	public void Update () {
		float phi = Mathf.PingPong(Time.time, duration) / duration;
		light.color = Color.Lerp(farbe1, farbe2, phi);
	}
}
