/*
 * Loads music1.ogg from the application's data folder into this object's AudioSource as a looping
 * clip; a jinglevolume of 10 gives volume 0.6.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class musicplay : MonoBehaviour
{
	public object k1;

	public virtual void Awake ()
	{
		k1 = new WWW("file://" + Application.dataPath + "/music1.ogg");
		audio.loop = true;
		audio.volume = 0.1f * werte.jinglevolume - 0.4f;
		audio.clip = ((WWW) k1).audioClip;
	}
}
