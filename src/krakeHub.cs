/*
 * Holds a hinge at an angle given by the shared Exzenter: Start pins both limits at 0 and resets
 * Exzenter, then each physics step moves Exzenter 0.02 toward 13 or 0 by excenteroben and sets
 * both limits to 2.5 times it.
 */
using UnityEngine;
using System;

[Serializable]
public class krakeHub : MonoBehaviour {
	public float JS_ArmAxis;

	public  void  Start (){
		int  limitMin = 0;
		JointLimits  limits = hingeJoint.limits;
		int  limitMax;
		JointLimits  _limits;
		limits.min = limitMin;
		hingeJoint.limits=limits;
		limitMax = 0;
		
		_limits = hingeJoint.limits;
		_limits.max = limitMax;
		hingeJoint.limits=_limits;
		krakewerte.Exzenter = 0;
	}
	
	public void FixedUpdate (){
		if (!krakewerte.excenteroben
		    && !(krakewerte.Exzenter <= 0) ) krakewerte.Exzenter -= 0.02f;
		if (krakewerte.excenteroben
		    && !(krakewerte.Exzenter >= 13) ) krakewerte.Exzenter += 0.02f;
		float  limitMin = krakewerte.Exzenter * 2.5f;
		JointLimits  limits = hingeJoint.limits;
		float  limitMax;
		JointLimits  _limits;
		limits.min = limitMin;
		hingeJoint.limits=limits;
		limitMax = krakewerte.Exzenter * 2.5f;
		
		_limits = hingeJoint.limits;
		_limits.max = limitMax;
		hingeJoint.limits=_limits;
		// hspeedready holds only while Exzenter is below 0.1.
		if (!(krakewerte.Exzenter >= 0.1f) ) krakewerte.hspeedready = true; else krakewerte.hspeedready = false;
	}

	public  void  Main (){
		hingeJoint.anchor = new Vector3(-1.1f,-0.075f,0);
		hingeJoint.axis = new Vector3(0,-1,0);
	}
}
