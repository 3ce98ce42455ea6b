/*
 * Passes krakewerte.kreuzspeed to the hinge motor's target velocity. It uses force 150 when that
 * target is below 0.01 and 2000 otherwise.
 */
using System;

[Serializable]
public class kreuzmotor : UnityEngine.MonoBehaviour
{
	public virtual void FixedUpdate()
	{
		float kreuzspeed = krakewerte.kreuzspeed;
		UnityEngine.JointMotor motor = gameObject.hingeJoint.motor;
		motor.targetVelocity = kreuzspeed;
		gameObject.hingeJoint.motor = motor;
		if (gameObject.hingeJoint.motor.targetVelocity < 0.01f)
		{
			int force = 150;
			UnityEngine.JointMotor motor2 = gameObject.hingeJoint.motor;
			motor2.force = force;
			gameObject.hingeJoint.motor = motor2;
		}
		else
		{
			int force = 2000;
			UnityEngine.JointMotor motor2 = gameObject.hingeJoint.motor;
			motor2.force = force;
			gameObject.hingeJoint.motor = motor2;
		}
		// The shared speed is clamped to 0–250 only after this step's motor has read it.
		krakewerte.kreuzspeed = UnityEngine.Mathf.Clamp(krakewerte.kreuzspeed, 0, 250);
	}
	public virtual void Main()
	{
	}
}
