/*
 * Holds each arm's hinge at ten times the sine of half an angle, taken from
 * excenterrotation4.winkel plus 90 degrees per armnummer. It shares the key handling of
 * Armrotation's Exzenter and ExzenterS through Armrotation.tastenzeit.
 */
using System;

[Serializable]
public class armUni : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	[NonSerialized] public static int armabstandwinkel = 90;
	[NonSerialized] public static float JS_ArmAxis;
	[NonSerialized] public static float Exzenter;
	public float Exzenterwinkel;
	[NonSerialized] public static float ExzenterS;
	[NonSerialized] public static float JS_ExzenterAngle;
	public float armrotation;
	public float ExAngle;
	public int armnummer;
	public virtual void FixedUpdate()
	{
		// Only one wrap is removed, and only above 360, so exactly 360 stays.
		float rotationswinkel = excenterrotation4.winkel+armnummer*armabstandwinkel;
		if(rotationswinkel > 360)
		{
			rotationswinkel -= 360;
		}
		// Halving maps 0–360 onto 0–180 degrees, where sine is never negative, so a wrapped angle
		// gives armrotation from 0 to 10. For example, 180 gives sin 90° · 10 = 10.
		ExAngle = rotationswinkel*0.5f*UnityEngine.Mathf.Deg2Rad;
		armrotation = UnityEngine.Mathf.Sin(ExAngle)*10;
		// Equal min and max hold the hinge at armrotation degrees.
		float min = armrotation;
		UnityEngine.JointLimits limits = gameObject.hingeJoint.limits;
		limits.min = min;
		gameObject.hingeJoint.limits = limits;
		float max = armrotation;
		UnityEngine.JointLimits limits2 = gameObject.hingeJoint.limits;
		limits2.max = max;
		gameObject.hingeJoint.limits = limits2;
		// Also moves Armrotation's shared Exzenter and ExzenterS, which exzhub and excenterrotation4
		// read, with the same keys, once a physics step however many arms run.
		if (Armrotation.tastenzeit == UnityEngine.Time.time) return;
		Armrotation.tastenzeit = UnityEngine.Time.time;
		if (UnityEngine.Input.GetKey("e"))
		{
			Armrotation.Exzenter += 0.00625f;
		}
		else
		{
			Armrotation.Exzenter -= 0.00003f;
		}
		if (UnityEngine.Input.GetKey("d"))
		{
			Armrotation.Exzenter -= 0.00625f;
		}
		else
		{
			Armrotation.Exzenter += 0.00003f;
		}
		Armrotation.Exzenter = UnityEngine.Mathf.Clamp(Armrotation.Exzenter, 0, 2);
		if (UnityEngine.Input.GetKey("r"))
		{
			Armrotation.ExzenterS += 0.01f;
		}
		else
		{
			Armrotation.ExzenterS -= 0.00001f;
		}
		if (UnityEngine.Input.GetKey("f"))
		{
			Armrotation.ExzenterS -= 0.01f;
		}
		else
		{
			Armrotation.ExzenterS += 0.00001f;
		}
		Armrotation.ExzenterS = UnityEngine.Mathf.Clamp(Armrotation.ExzenterS, 0, 1);
	}
	public virtual void Main()
	{
	}
}
