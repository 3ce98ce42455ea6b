using System;
using UnityEngine;

// The lap-bar monitor. It expects the ride's gondolas as objects named Gondel1, Gondel2, ...
// (numbered from 1 without a gap), each with an Animation holding the clips "auf" and "zu", and
// the lap-bar sound on an object with buegelsound.
[Serializable]
public class gondelueberwachung : MonoBehaviour
{
	public static bool buegeloffen;

	public static bool beladen;

	public virtual void Update()
	{
		// Parking position: platform and cross stand and are asked to stand, and the lift is down
		// and asked to stay down (below 277, as the desk's "unten" lamp reads it).
		beladen = Plattesteuerung.plattenspeed == 0f && Plattesteuerung.platteaktuell == 0 && kreuzsteuerung.kreuzspeed == 0f && kreuzsteuerung.kreuzaktuell == 0 && hubarmsteuerung.hubwinkel < 277 && hubarmsteuerung.hubwinkelaktuell < 277;
	}

	public static void buegelauf()
	{
		buegel("auf");
	}

	public static void buegelzu()
	{
		buegel("zu");
	}

	// Plays the clip on each gondola, then the lap-bar sound.
	static void buegel(string clip)
	{
		GameObject gondel;
		for (int i = 1; (gondel = GameObject.Find("Gondel" + i)) != null; i++)
		{
			gondel.animation.Play(clip);
		}
		buegelsound.playSound();
	}
}
