/*
 * Each frame, two static switches are applied: onoffplatz activates or deactivates testObject1 and
 * its children, and onoffschatten gives the spotlight hard shadows and the sun soft shadows when
 * true, or turns both lights' shadows off when false.
 */
using System;
using UnityEngine;

[Serializable]
public class Szenedetails_ausblenden : MonoBehaviour
{
	public static bool onoffplatz = true;

	public static bool onoffschatten = true;

	public GameObject testObject1;

	public GameObject testObject2;

	public GameObject testObject3;

	public Light scheinwerfer;

	public Light sonne;

	public virtual void Update()
	{
		if (!onoffplatz)
		{
			testObject1.SetActiveRecursively(false);
		}
		else
		{
			testObject1.SetActiveRecursively(true);
		}
		if (!onoffschatten)
		{
			scheinwerfer.shadows = LightShadows.None;
			sonne.shadows = LightShadows.None;
		}
		else
		{
			scheinwerfer.shadows = LightShadows.Hard;
			sonne.shadows = LightShadows.Soft;
		}
	}

	public virtual void Main()
	{
	}
}
