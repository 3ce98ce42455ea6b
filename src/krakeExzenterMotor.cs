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
		bool  _true = true;
		// drehist moves 0.8 per second toward drehsoll while excenterdreh is set, and back toward
		// 0 otherwise. It can pass either bound by one frame's step.
		if( krakewerte.excenterdreh == _true
		   && !(drehist >= drehsoll) ) drehist += 0.8f * UnityEngine.Time.deltaTime;
		if (!krakewerte.excenterdreh && !(drehist <= 0) ) drehist -= 0.8f * UnityEngine.Time.deltaTime;
	}
	
	public  void  FixedUpdate (){
		krspeed = 20 * UnityEngine.Time.deltaTime * drehist;
		// The joint motor is switched off, so the rotation is applied straight to the transform.
		hingeJoint.useMotor = false;
		transform.Rotate(0,0,-krspeed);
		winkel = transform.eulerAngles.y;
	}

	
	public  void  Main (){
		
	}
}
