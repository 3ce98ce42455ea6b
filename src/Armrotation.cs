/*
 * Holds each arm's hinge at an angle taken from excenterrotation4.winkel, shifted 30 degrees per
 * armnummer and by MM.mittelbauW, passed through 1 − cos and scaled by Exzenter. The first arm
 * script to run in a physics step also moves the shared Exzenter and ExzenterS from the keys,
 * which exzhub and excenterrotation4 read.
 */
using System;

[Serializable]
public class Armrotation : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static int armabstandwinkel = 30;
	[NonSerialized] public static float JS_ArmAxis;
	[NonSerialized] public static float Exzenter;
	public float Exzenterwinkel;
	[NonSerialized] public static float ExzenterS;
	[NonSerialized] public static float JS_ExzenterAngle;
	// The physics step in which the keys last moved Exzenter and ExzenterS.
	[NonSerialized] public static float tastenzeit = -1;
	public float umdrehungswert;
	public float armrotation;
	public float ExAngle;
	public float armnummer;
	public float winkelrotieren;
	public virtual void FixedUpdate()
	{
		// Only one wrap is removed. A negative result is kept as it is, and the cosine below gives
		// it the same value it gives that angle plus 360.
		winkelrotieren = excenterrotation4.winkel+armnummer*armabstandwinkel-MM.mittelbauW;
		if(winkelrotieren >= 360)
		{
			winkelrotieren -= 360;
		}
		ExAngle = winkelrotieren*UnityEngine.Mathf.Deg2Rad;
		// 1 − cos runs from 0 to 2. At 180 degrees it is 2, so with Exzenter at its cap of 2 the
		// hinge angle is 2·5·2 = 20.
		umdrehungswert = -UnityEngine.Mathf.Cos(ExAngle)+1;
		UnityEngine.JointLimits limits = gameObject.hingeJoint.limits;
		// Min and max get the same value, which holds the hinge at one angle.
		float min = umdrehungswert*5*Exzenter;
		limits.min = min;
		gameObject.hingeJoint.limits = limits;
		float max = umdrehungswert*5*Exzenter;
		UnityEngine.JointLimits limits2 = gameObject.hingeJoint.limits;
		limits2.max = max;
		gameObject.hingeJoint.limits = limits2;
		// The shared values move once a physics step, however many arms run this.
		if (tastenzeit == UnityEngine.Time.time) return;
		tastenzeit = UnityEngine.Time.time;
		// With e held and d not, Exzenter gains 0.00625 + 0.00003 = 0.00628 a step. With both or
		// neither held, the two small drifts cancel.
		if (UnityEngine.Input.GetKey("e"))
		{
			Exzenter += 0.00625f;
		}
		else
		{
			Exzenter -= 0.00003f;
		}
		if (UnityEngine.Input.GetKey("d"))
		{
			Exzenter -= 0.00625f;
		}
		else
		{
			Exzenter += 0.00003f;
		}
		Exzenter = UnityEngine.Mathf.Clamp(Exzenter, 0, 2);
		if (UnityEngine.Input.GetKey("r"))
		{
			ExzenterS += 0.01f;
		}
		else
		{
		 	ExzenterS -= 0.00001f;
		}
		if (UnityEngine.Input.GetKey("f"))
		{
			ExzenterS -= 0.01f;
		}
		else
		{
			ExzenterS += 0.00001f;
		}
		ExzenterS = UnityEngine.Mathf.Clamp(ExzenterS, 0, 1);
	}
	public virtual void Main()
	{
	}
}
