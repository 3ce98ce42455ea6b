/*
 * R plays the shutter's open or close animation once, and T toggles kassenlicht; rollo_offen and
 * licht_an track both states, starting open and on.
 */
using UnityEngine;

[System.Serializable]
public class rollosteuerung : MonoBehaviour
{
    public bool rollo_offen = true;
    public bool licht_an = true;
	public Light kassenlicht;

	public virtual void rollo_auf ()
	{
		animation.Play("roll_auf");
		animation.wrapMode = WrapMode.Once;
	}

	public virtual void rollo_zu ()
	{
		animation.Play("roll_zu");
		animation.wrapMode = WrapMode.Once;
	}

	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.R)) {
			// Ignoring R mid-animation keeps rollo_offen matching the last clip played.
			if (!animation.isPlaying) {
				if (rollo_offen == true) {
					rollo_offen = false;
					rollo_zu();
				} else {
					rollo_offen = true;
					rollo_auf();
				}
			}
		}
		
		if (Input.GetKeyDown(KeyCode.T))
			if (licht_an == true) {
				licht_an = false;
				kassenlicht.enabled = false;
			} else {
				licht_an = true;
				kassenlicht.enabled = true;
			}
	}
}
