/*
 * Turns about x at 0.7·werte.gondelarm_aktuell degrees per second. While einparken is set, it
 * steps werte.gondelarm toward local angle 0 and then sets werte.parkarm.
 */
using System;

[Serializable]
public class gondelarmrotation : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static bool einparken;
	public float reducer;
	public gondelarmrotation()
	{
		this.reducer = 0.7f;
	}
	static gondelarmrotation()
	{
		einparken = false;
	}
	public virtual void Update()
	{
		// This is a quaternion component, not an angle in degrees.
		werte.winkelarm = gameObject.transform.rotation.x;
		gameObject.transform.Rotate((float)(werte.gondelarm_aktuell*reducer*UnityEngine.Time.deltaTime), 0, 0);
		if (einparken)
		{
			float winkel = gameObject.transform.localRotation.eulerAngles.x;
			// Above 310 the value is positive and falls toward 360: 20, then 10 past 330, 5 past
			// 345, and 2 past 355. Below 60 the same steps are negative. Between 60 and 310 it is
			// left unchanged.
			if (winkel > 310)
			{
				if (winkel > 330 && winkel <= 345)
				{
					werte.gondelarm = 10;
				}
				else if (winkel > 345 && winkel <= 355)
				{
					werte.gondelarm = 5;
				}
				else if (winkel > 355)
				{
					werte.gondelarm = 2;
				}
				else
				{
					werte.gondelarm = 20;
				}
			}
			else if (winkel < 60)
			{
				if (winkel < 30 && winkel >= 15)
				{
					werte.gondelarm = -10;
				}
				else if (winkel < 15 && winkel >= 5)
				{
					werte.gondelarm = -5;
				}
				else if (winkel < 5)
				{
					werte.gondelarm = -2;
				}
				else
				{
					werte.gondelarm = -20;
				}
			}
			// Parking completes only within 0.1 degree of 0 and with gondelarm_aktuell strictly
			// between −1 and 1.
			if (!(gameObject.transform.localRotation.eulerAngles.x > 359.9f) && gameObject.transform.localRotation.eulerAngles.x >= 0.1f)
			{
				return;
			}
			if (!(werte.gondelarm_aktuell >= 1))
			{
				if (!(werte.gondelarm_aktuell <= -1))
				{
					werte.parkarm = true;
					einparken = false;
					werte.gondelarm = 0;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
