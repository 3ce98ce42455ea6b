using UnityEngine;
using System;

[Serializable]
public class Trekstang : MonoBehaviour {

	public Rigidbody kruis;
	
	public  void  Update (){
	}
	
	public  void  Main (){
		gameObject.AddComponent("HingeJoint");
		hingeJoint.connectedBody = kruis;
		// The anchor sits 0.77 units up this object's local Y axis. The rod turns about local X, as
		// the lift arm does.
		hingeJoint.anchor = new Vector3(0,0.77f,0);
		hingeJoint.axis = new Vector3(1,0,0);
	}
}
