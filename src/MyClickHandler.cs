/*
 * Forwards clicks to the object named Jukebox: left sends the message named in wert, right sends
 * Stop.
 */
using UnityEngine;

public class MyClickHandler : MonoBehaviour {
	public GameObject Jukebox;
	public string wert = "wert";

	void Awake() {
		// Overwrites any Inspector-assigned value with a scene lookup by name.
		Jukebox = GameObject.Find("Jukebox");
	}

	void OnLeftClick() {
		Jukebox.SendMessage(wert);
		Debug.Log("linksklick");
	}

	void OnRightClick() {
		Jukebox.SendMessage("Stop");
		Debug.Log("rechtsklick");
	}
	
}
