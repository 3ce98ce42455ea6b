/*
 * Loops the attached audio at half volume and raises its pitch with the magnitude of
 * werte.gondelarm_aktuell.
 */
using UnityEngine;

public class Motorsound : MonoBehaviour {
	public object plattenspeed;
	public object soundspeed;
	public float startpitch = -0.4f;

	public void Start () {
		audio.pitch = startpitch;
		audio.volume = 0.5f;
		audio.Play();
		audio.loop = true;
	}

	public void Update () {
		plattenspeed = werte.gondelarm_aktuell;
		float speed = System.Convert.ToSingle(plattenspeed);
		// Both branches give 0.5 + 0.003·|speed|; speed −100 gives 0.8, so pitch is −0.4 + 0.8 =
		// 0.4.
		if (speed < 0)
			soundspeed = (speed * -0.003f) + 0.5f;
		else
			soundspeed = (speed * -1 * -0.003f) + 0.5f;
		audio.pitch = startpitch + (float)soundspeed;
	}
}
