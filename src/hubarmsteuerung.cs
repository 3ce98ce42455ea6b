using System;
using UnityEngine;

[Serializable]
public class hubarmsteuerung : MonoBehaviour
{
	// Whole degrees about x, as Unity reads the arm's euler angle (the desk's Cam bar casts their
	// difference to float): 276 is the lowest position, hubsoll the highest, 45 degrees up, the
	// most that the desks' Cam bars show.
	public static int hubwinkel = 276;

	public static int hubwinkelaktuell = 276;

	public static float hubsoll = 321f;

	// Time since the arm's last step.
	float schritt;

	public virtual void FixedUpdate()
	{
		// The arm follows hubwinkel a degree every half second, the 2 degrees a second of the
		// prototype Hubarm.
		schritt += Time.deltaTime;
		if (hubwinkelaktuell != hubwinkel && schritt >= 0.5f)
		{
			hubwinkelaktuell += hubwinkelaktuell < hubwinkel ? 1 : -1;
			schritt = 0f;
		}
		Vector3 winkel = transform.localEulerAngles;
		winkel.x = hubwinkelaktuell;
		transform.localEulerAngles = winkel;
	}
}
