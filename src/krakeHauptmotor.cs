/*
 * Each physics step ramps static speedIst toward the shared mainspeed and uses it as the hinge
 * motor's target velocity, then publishes mspeedready and the body's Y angle in degrees and
 * radians.
 */
using UnityEngine;
using System;

[Serializable]
public class krakeHauptmotor : MonoBehaviour {
	public  static  float speedIst;
	public float speedSoll;
	public  static  float mittelbauW;
	public  static  float MWinkel;
	
	public  void  FixedUpdate (){
		speedSoll = krakewerte.mainspeed;
		rigidbody.mass = 2;
		rigidbody.drag = 0;
		rigidbody.angularDrag = 0.05f;
		hingeJoint.useMotor = true;
		// Speed rises at 3.9 and falls at 4 per second, so going from 0 to the 62 cap takes about
		// 15.9 s.
		if (!(speedSoll <= speedIst) ) speedIst += 3.9f * Time.deltaTime;
		if (!(speedSoll >= speedIst) ) speedIst -= 4f * Time.deltaTime;
		if (!(speedSoll > 0.1f) ) speedSoll = 0;
		if (!(speedIst > 0) ) speedIst = 0;
		// mspeedready is true only while speedIst is under 5, which the b key in kraketasten
		// requires.
		if (!(speedIst >= 5) ) krakewerte.mspeedready = true; else krakewerte.mspeedready = false;
		float  targetVelocity = speedIst;
		JointMotor  _motor = hingeJoint.motor;
		_motor.targetVelocity = targetVelocity;
		hingeJoint.motor=_motor;
		mittelbauW= transform.eulerAngles.y ;
		// 0.017453292 is pi/180.
		MWinkel= mittelbauW * 0.017453292f ;
	}
	
	public  void  Main (){
		
	}
}
