/*
 * Brakes its hinge: while the shared buegeloffen flag is set, motor force creeps up each physics
 * step; otherwise force drops to a token value and bremseist resets. buegelauf and buegelzu play
 * auf and zu.
 */
using UnityEngine;
using System;

[Serializable]
public class gondelscript : MonoBehaviour {
	public float bremseist;
	
	public  void  Awake (){
		// The motor runs with a zero target velocity, so its force only resists turning.
		hingeJoint.useMotor = true;
		int  motorSoll = 0;
		JointMotor  motor = hingeJoint.motor;
		motor.targetVelocity = motorSoll;
		hingeJoint.motor=motor;
	}
	
	public  void  FixedUpdate (){
		float  bspeed;
		JointMotor  motor1;
		float  force;
		JointMotor  _jointMotor;
		if (krakewerte.buegeloffen) {
			// At a 0.02 s step, reaching the 0.1 cap takes 250,000 steps.
			bremseist += 0.00002f * Time.deltaTime;
			bremseist = Mathf.Clamp(bremseist,0,0.1f);
			bspeed = bremseist;
			
			motor1 = hingeJoint.motor;
			motor1.force = bspeed;
			hingeJoint.motor=motor1;
		}else {
			force = 0.000001f;
			
			_jointMotor = hingeJoint.motor;
			_jointMotor.force = force;
			hingeJoint.motor=_jointMotor;
			bremseist = 0;
		}
	}
	
	public  void  buegelauf (){
		animation.Play("auf");
	}
	
	public  void  buegelzu (){
		animation.Play("zu");
	}
	
	public  void  Main (){
		
	}
}
