/*
 * Runs a hinge motor whose target velocity the q and a keys ramp up and down. It publishes the
 * body's world yaw for Armrotation, in degrees as mittelbauW and in radians as MWinkel.
 */
using System;

[Serializable]
public class MM : UnityEngine.MonoBehaviour
{
	public float speed;
	[NonSerialized] public static float mittelbauW;
	[NonSerialized] public static float MWinkel;
	public virtual void FixedUpdate()
	{
		// Mass, drag and motor settings are applied again on every physics step.
		gameObject.rigidbody.mass = 15;
		gameObject.rigidbody.drag = 0;
		gameObject.rigidbody.angularDrag = 0.05f;
		gameObject.hingeJoint.useMotor = true;
		if (UnityEngine.Input.GetKey("q"))
		{
			speed += 0.08f;
		}
		else
		{
			speed -= 0.00001f;
		}
		if (UnityEngine.Input.GetKey("a"))
		{
			speed -= 0.08f;
		}
		else
		{
			speed += 0.00001f;
		}
		int force = 10;
		UnityEngine.JointMotor motor = gameObject.hingeJoint.motor;
		motor.force = force;
		gameObject.hingeJoint.motor = motor;
		float targetVelocity = speed;
		UnityEngine.JointMotor motor2 = gameObject.hingeJoint.motor;
		motor2.targetVelocity = targetVelocity;
		gameObject.hingeJoint.motor = motor2;
		// The clamp comes after the motor takes its target. At 200 with q held, the motor receives
		// 200.08 and speed then returns to 200.
		speed = UnityEngine.Mathf.Clamp(speed, 0, 200);
		mittelbauW = gameObject.transform.eulerAngles.y;
		MWinkel = mittelbauW*UnityEngine.Mathf.Deg2Rad;
	}
	public virtual void Main()
	{
	}
}
