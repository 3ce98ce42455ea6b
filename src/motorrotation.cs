/*
 * Spins about z at three times werte.hauptarm_aktuell degrees per second.
 */
using System;

[Serializable]
public class motorrotation : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		gameObject.transform.Rotate(0, 0, (float)(werte.hauptarm_aktuell*UnityEngine.Time.deltaTime*3));
	}
	public virtual void Main()
	{
	}
}
