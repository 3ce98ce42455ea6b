/*
 * While N is held, the particle emitter runs and the sound starts once on the press; on release
 * both stop. nebelan and anzpart are static for other scripts to read.
 */
using UnityEngine;

[System.Serializable]
public class nebelanaus : MonoBehaviour
{
    public static bool nebelan;
    public static bool playsound;
    public static object anzpart;

	public virtual void Update ()
	{
		anzpart = particleEmitter.particles;
		
		if (Input.GetKeyDown(KeyCode.N)) {
			nebelan = true;
			playsound = true;
		}
		if (Input.GetKeyUp(KeyCode.N))
			nebelan = false;
		
		if (nebelan)
			particleEmitter.emit = true;
		else {
			particleEmitter.emit = false;
			audio.Stop();
		}
		
		if (playsound) {
			audio.Play();
			playsound = false;
		}
	}
}
