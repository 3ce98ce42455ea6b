using System;
using UnityEngine;

[Serializable]
public class kreuzsteuerung : MonoBehaviour
{
	public static float kreuzspeed;

	public static int kreuzaktuell;

	public virtual void FixedUpdate()
	{
		// The motor ramps toward kreuzspeed in both directions at 25 units per second, the rate of
		// the cross's prototype Armsteuerung, and stops on it. 165 to -135 takes 12 s.
		JointMotor motor = hingeJoint.motor;
		if (motor.targetVelocity < kreuzspeed)
		{
			motor.targetVelocity = Mathf.Min(motor.targetVelocity + 25f * Time.deltaTime, kreuzspeed);
		}
		if (motor.targetVelocity > kreuzspeed)
		{
			motor.targetVelocity = Mathf.Max(motor.targetVelocity - 25f * Time.deltaTime, kreuzspeed);
		}
		hingeJoint.motor = motor;
		kreuzaktuell = (int)motor.targetVelocity;
	}
}
