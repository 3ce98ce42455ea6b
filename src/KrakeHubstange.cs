/*
 * Each physics step sets the rigidbody's drag to 0 and angular drag to 0.05; Main adds a
 * ConfigurableJoint at the local origin with axis Z and secondary axis Y.
 */
using UnityEngine;
using System;

[Serializable]
public class KrakeHubstange : MonoBehaviour {
	public Rigidbody Kugellager;
	public Rigidbody Anker;
	public ConfigurableJoint joint1;

	public  void FixedUpdate (){
		rigidbody.drag = 0;
		rigidbody.angularDrag = 0.05f;

	}

	public  void  Main (){
		joint1 = (ConfigurableJoint)gameObject.AddComponent("ConfigurableJoint");
		joint1.anchor = new Vector3(0,0,0);
		joint1.axis = new Vector3(0,0,1);
		joint1.secondaryAxis = new Vector3(0,1,0);
	}
}
