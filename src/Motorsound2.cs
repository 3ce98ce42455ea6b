/*
 * Loops the attached audio and raises its pitch with the magnitude of werte.hauptarm_aktuell.
 */
using UnityEngine;

public class Motorsound2 : MonoBehaviour {
	public object plattenspeed;
	public object soundspeed;
	public float startpitch = -0.4f;

	public void Start () {
		audio.pitch = startpitch;
		audio.Play();
		audio.loop = true;
	}

	public void Update () {
		plattenspeed = werte.hauptarm_aktuell;
		float speed = System.Convert.ToSingle(plattenspeed);
		// Both branches give 0.5 + 0.003·|speed|; speed 200 gives 1.1, so pitch is −0.4 + 1.1 =
		// 0.7.
		if (speed < 0)
			soundspeed = (speed * -0.003f) + 0.5f;
		else
			soundspeed = (speed * -1 * -0.003f) + 0.5f;
		audio.pitch = startpitch + (float)soundspeed;
	}
}
