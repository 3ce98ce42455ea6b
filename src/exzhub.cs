/*
 * Holds its hinge at Exzenter·20 degrees by setting min and max to the same value. With Exzenter
 * clamped to 0–2, that is 0 to 40.
 */
using System;

[Serializable]
public class exzhub : UnityEngine.MonoBehaviour
{
	public float JS_ArmAxis;
	public virtual void FixedUpdate()
	{
		float min = Armrotation.Exzenter*20;
		UnityEngine.JointLimits limits = gameObject.hingeJoint.limits;
		limits.min = min;
		gameObject.hingeJoint.limits = limits;
		float max = Armrotation.Exzenter*20;
		UnityEngine.JointLimits limits2 = gameObject.hingeJoint.limits;
		limits2.max = max;
		gameObject.hingeJoint.limits = limits2;
	}
	public virtual void Main()
	{
	}
}
