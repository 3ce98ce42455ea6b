/*
 * In FixedUpdate, the main hinge joint's motor velocity is ramped toward the shared target
 * plattenspeed. Keys Q and A step the target by 0.5 and move NEUEgui_works.slider by 0.00625
 * alongside it, and Y resets both, all while the Buegel is closed. platteaktuell holds the
 * truncated velocity for the GUI bar, and any positive velocity is forced back to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Plattesteuerung : MonoBehaviour
{
	public static float plattenspeed;

	public static int platteaktuell;

	public virtual void FixedUpdate()
	{
		// Q keeps working while the target is at or above -80, so the lowest value it reaches is
		// -80.5; A stops once the target rises above -1, so it ends at -0.5.
		if (Input.GetKey(KeyCode.Q) && plattenspeed >= -80f && !gondelueberwachung.buegeloffen)
		{
			plattenspeed -= 0.5f;
			NEUEgui_works.slider -= 0.00625f;
		}
		if (Input.GetKey(KeyCode.A) && plattenspeed <= -1f && !gondelueberwachung.buegeloffen)
		{
			plattenspeed += 0.5f;
			NEUEgui_works.slider += 0.00625f;
		}
		if (Input.GetKey(KeyCode.Y) && !gondelueberwachung.buegeloffen)
		{
			plattenspeed = 0f;
			NEUEgui_works.slider = 1f;
		}
		// The ramp changes velocity by 5 per second; with a 0.02 s step, that is 0.1 per step, so
		// going from 0 to -50 takes 10 s.
		if (hingeJoint.motor.targetVelocity < plattenspeed)
		{
			float speed = hingeJoint.motor.targetVelocity + 5f * Time.deltaTime;
			JointMotor motor = hingeJoint.motor;
			motor.targetVelocity = speed;
			hingeJoint.motor = motor;
			platteaktuell = (int)hingeJoint.motor.targetVelocity;
		}
		if (hingeJoint.motor.targetVelocity > plattenspeed)
		{
			float speed = hingeJoint.motor.targetVelocity - 5f * Time.deltaTime;
			JointMotor motor = hingeJoint.motor;
			motor.targetVelocity = speed;
			hingeJoint.motor = motor;
			platteaktuell = (int)hingeJoint.motor.targetVelocity;
		}
		if (hingeJoint.motor.targetVelocity > 0f)
		{
			JointMotor motor = hingeJoint.motor;
			motor.targetVelocity = 0;
			hingeJoint.motor = motor;
		}
	}

	public virtual void Main()
	{
	}
}
