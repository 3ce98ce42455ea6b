/*
 * Plays the attached audio source whenever playClick is called.
 */
using UnityEngine;

[System.Serializable]
public class FahrpultSound : MonoBehaviour
{
	public virtual void playClick()
	{
		audio.Play();
	}

	public virtual void Main()
	{
	}
}
