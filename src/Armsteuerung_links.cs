/*
 * Same ramp as the W/S/X controller, driven by Q and A to nudge kreuzspeed by 0.25 per physics
 * step and Y to zero it, with the hinge motor target following at 25 units per second.
 */
using System;
[Serializable]
public class Armsteuerung_links : UnityEngine.MonoBehaviour
{
	public System.Single kreuzspeed;
	
	public virtual void FixedUpdate()
	{
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Q))
		{
			kreuzspeed += 0.25f;	
		}
		
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.A))
		{
			kreuzspeed -= 0.25f;	
		}
		
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Y))
		{
			kreuzspeed = 0;
		}
		
		if (hingeJoint.motor.targetVelocity < kreuzspeed)
		{
			// The motor is a struct, so the copy must be written back for the change to reach the
			// joint.
			UnityEngine.JointMotor motor = hingeJoint.motor;
			motor.targetVelocity = motor.targetVelocity + (25 * UnityEngine.Time.deltaTime);
			hingeJoint.motor = motor;
		}
		
		if (hingeJoint.motor.targetVelocity > kreuzspeed)
		{
			UnityEngine.JointMotor motor = hingeJoint.motor;
			motor.targetVelocity = motor.targetVelocity - (25 * UnityEngine.Time.deltaTime);
			hingeJoint.motor = motor;
		}
		
		// Any target between -0.5 and 0.5 is forced to exactly zero.
		if (hingeJoint.motor.targetVelocity < 0.5f)
		{
			if (hingeJoint.motor.targetVelocity > -0.5f)
			{
				UnityEngine.JointMotor motor = hingeJoint.motor;
				motor.targetVelocity = 0;
				hingeJoint.motor = motor;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
