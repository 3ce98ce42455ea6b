/*
 * Draws a fixed notice string in an 800 by 80 pixel label at 40, 50 on every GUI pass.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class onScreen_Lizenz : MonoBehaviour
{
	public virtual void OnGUI ()
	{
		GUI.Label(new Rect(40, 50, 800, 80), "GalviLio(c)2012 DIEKRAKE BETAVERSION exklusiv fuer Max Mustermann. Weitergabe sowie Video- und Bildveroeffentlichung ohne Absprache ist untersagt!");
	}
}
