/*
 * Turns about y at 0.7·werte.gondel_aktuell degrees per second. While einparken is set, it steps
 * werte.gondel toward local angle 0 and then sets werte.parkgondel.
 */
using System;

[Serializable]
public class gondelrotation : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static bool einparken;
	public float reducer;
	public gondelrotation()
	{
		this.reducer = 0.7f;
	}
	static gondelrotation()
	{
		einparken = false;
	}
	public virtual void Update()
	{
		// This is a quaternion component, not an angle in degrees.
		werte.winkelgondel = gameObject.transform.rotation.y;
		gameObject.transform.Rotate(0, (float)(werte.gondel_aktuell*reducer*UnityEngine.Time.deltaTime), 0);
		if (einparken)
		{
			float winkel = gameObject.transform.localRotation.eulerAngles.y;
			// The signs here are the reverse of gondelarmrotation. Above 310 the value goes −20,
			// −10, −5, −1 as the angle nears 360, and below 60 it is positive. Between 60 and 310
			// it is left unchanged.
			if (winkel > 310)
			{
				if (winkel > 330 && winkel <= 345)
				{
					werte.gondel = -10;
				}
				else if (winkel > 345 && winkel <= 355)
				{
					werte.gondel = -5;
				}
				else if (winkel > 355)
				{
					werte.gondel = -1;
				}
				else
				{
					werte.gondel = -20;
				}
			}
			else if (winkel < 60)
			{
				if (winkel < 30 && winkel >= 15)
				{
					werte.gondel = 10;
				}
				else if (winkel < 15 && winkel >= 5)
				{
					werte.gondel = 5;
				}
				else if (winkel < 5)
				{
					werte.gondel = 1;
				}
				else
				{
					werte.gondel = 20;
				}
			}
			// Parking completes only within 0.5 degree of 0 and with gondel_aktuell strictly
			// between −1 and 1.
			if (!(gameObject.transform.localRotation.eulerAngles.y > 359.5f) && gameObject.transform.localRotation.eulerAngles.y >= 0.5f)
			{
				return;
			}
			if (!(werte.gondel_aktuell >= 1))
			{
				if (!(werte.gondel_aktuell <= -1))
				{
					werte.parkgondel = true;
					einparken = false;
					werte.gondel = 0;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
