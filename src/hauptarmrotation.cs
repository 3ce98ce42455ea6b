/*
 * Turns about x at 0.7·werte.hauptarm_aktuell degrees per second. While einparken is set, it steps
 * werte.hauptarm toward local angle 0 and then sets werte.parkhaupt.
 */
using System;

[Serializable]
public class hauptarmrotation : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static bool einparken;
	public float reducer;
	public hauptarmrotation()
	{
		reducer = 0.7f;
	}
	static hauptarmrotation()
	{
		einparken = false;
	}
	public virtual void Update()
	{
		// This is a quaternion component, not an angle in degrees.
		werte.winkelhaupt = gameObject.transform.rotation.x;
		gameObject.transform.Rotate((float)(werte.hauptarm_aktuell*reducer*UnityEngine.Time.deltaTime), 0, 0);
		if (einparken)
		{
			float winkel = gameObject.transform.localRotation.eulerAngles.x;
			// Above 310 the value goes −10, −5, −2, −0.5 as the angle nears 360. Below 60 the same
			// steps are positive. Between 60 and 310 it is left unchanged.
			if (winkel > 310)
			{
				if (winkel > 330 && winkel <= 345)
				{
					werte.hauptarm = -5;
				}
				else if (winkel > 345 && winkel <= 355)
				{
					werte.hauptarm = -2;
				}
				else if (winkel > 355)
				{
					werte.hauptarm = -0.5f;
				}
				else
				{
					werte.hauptarm = -10;
				}
			}
			else if (winkel < 60)
			{
				if (winkel < 30 && winkel >= 15)
				{
					werte.hauptarm = 5;
				}
				else if (winkel < 15 && winkel >= 5)
				{
					werte.hauptarm = 2;
				}
				else if (winkel < 5)
				{
					werte.hauptarm = 0.5f;
				}
				else
				{
					werte.hauptarm = 10;
				}
			}
			// Parking completes only within 0.2 degree of 0 and with hauptarm_aktuell strictly
			// between −1 and 1.
			if (!(gameObject.transform.localRotation.eulerAngles.x > 359.8f) && gameObject.transform.localRotation.eulerAngles.x >= 0.2f)
			{
				return;
			}
			if (!(werte.hauptarm_aktuell >= 1))
			{
				if (!(werte.hauptarm_aktuell <= -1))
				{
					werte.parkhaupt = true;
					einparken = false;
					werte.hauptarm = 0;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
