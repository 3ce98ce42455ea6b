/*
 * Each physics step ramps speedIst toward the shared kreuzspeed at 25 per second, drives the hinge
 * motor with it at force 2000, and sets kspeedready while speedIst is at most 0.5.
 */
using UnityEngine;
using System;

[Serializable]
public class krakekreuzmotor : MonoBehaviour {
	public float speedIst;
	public float speedSoll;

	public krakekreuzmotor (){
	}

	public  void  FixedUpdate (){
		speedSoll = krakewerte.kreuzspeed;
		rigidbody.mass = 0.2f;
		rigidbody.drag = 0;
		rigidbody.angularDrag = 0.05f;
		hingeJoint.useMotor = true;
		int  force = 2000;
		JointMotor  motor = hingeJoint.motor;
		float  _speed;
		JointMotor _motor;

		motor.force = force;

		hingeJoint.motor=motor;
		if (!(speedSoll <= speedIst) ) speedIst += 25 * Time.deltaTime;
		if (!(speedSoll >= speedIst) ) speedIst -= 25 * Time.deltaTime;
		if (!(speedIst > 0.5f) ) krakewerte.kspeedready = true; else krakewerte.kspeedready = false;
		_speed = speedIst;
		
		_motor = hingeJoint.motor;
		_motor.targetVelocity = _speed;
		hingeJoint.motor=_motor;
		// The clamp runs after the motor is set, so a target slightly below 0 can reach the joint
		// for one step.
		speedIst = Mathf.Clamp(speedIst,0,128);
	}
	
	public  void  Main (){
		
	}
}
