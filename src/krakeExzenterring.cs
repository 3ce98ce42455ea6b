/*
 * Each physics step sets its hinge motor, with force up to 20000, to chase krakeHauptmotor's
 * ramped speedIst, so the ring turns with the main motor rather than with speedSoll.
 */
using UnityEngine;
using System;

[Serializable]
public class krakeExzenterring : MonoBehaviour {
	public float speedIst;
	public float speedSoll;

	public krakeExzenterring (){
	}

	public  void  FixedUpdate (){
		speedSoll = krakewerte.mainspeed;
		rigidbody.drag = 0;
		rigidbody.angularDrag = 0.05f;
		hingeJoint.useMotor = true;
		int  force = 20000;
		// JointMotor is a struct, so each change is made on a copy and assigned back to the joint.
		JointMotor  motor = hingeJoint.motor;
		float  _targetVelocity;
		JointMotor  _motor;
		motor.force = force;
		hingeJoint.motor=motor;
		_targetVelocity = krakeHauptmotor.speedIst;
		
		_motor = hingeJoint.motor;
		_motor.targetVelocity = _targetVelocity;
		hingeJoint.motor=_motor;
	}
	
	public  void  Main (){
		
	}
}
