/*
 * Loops this object's AudioSource while the L key is held and stops it when the key is released.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class playHupe : MonoBehaviour
{
	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.L))
		{
			audio.loop = true;
			audio.Play();
		}
		else
		{
			if (Input.GetKeyUp(KeyCode.L))
			{
				audio.Stop();
			}
		}
	}
}
