/*
 * Turns its transform about local Z at a rate ramped by the shared excenterdreh flag, bypassing
 * the hinge motor, and publishes its Y angle in static winkel.
 */
using UnityEngine;
using System;

[Serializable]
public class krakeExzenterMotor : MonoBehaviour {
	public float krspeed;
	public  static  float winkel;
	public float drehsoll;
	public float drehist;

	public krakeExzenterMotor (){
		drehsoll = 3f;
	}

	public  void  Update (){
		// At 0.8 per second, going from 0 to 3 takes 3.75 s.
		if( krakewerte.excenterdreh
		   && !(drehist >= drehsoll) ) drehist += 0.8f * Time.deltaTime;
		if (!krakewerte.excenterdreh && !(drehist <= 0) ) drehist -= 0.8f * Time.deltaTime;
	}
	
	public  void  FixedUpdate (){
		krspeed = 20 * Time.deltaTime * drehist;
		hingeJoint.useMotor = false;
		transform.Rotate(0,0,-krspeed);
		winkel = transform.eulerAngles.y;
	}

	
	public  void  Main (){
		
	}
}
