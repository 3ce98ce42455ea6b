/*
 * playSound only raises a static flag. The first instance whose Update then runs plays its
 * AudioSource at volume 0.8 and clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class buegelsound : MonoBehaviour
{
	public static bool playsounds;

	public virtual void Update()
	{
		if (playsounds)
		{
			audio.Play();
			audio.volume = 0.8f;
			audio.pitch = 1f;
			playsounds = false;
		}
	}

	public static void playSound()
	{
		playsounds = true;
	}

	public virtual void Main()
	{
	}
}
