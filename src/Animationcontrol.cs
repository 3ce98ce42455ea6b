/*
 * Each frame, cross-fades to gondelfreude1 while werte.gondel_aktuell is positive, otherwise to
 * gondelidle1.
 */
using UnityEngine;

[System.Serializable]
public class Animationcontrol : MonoBehaviour
{
	public virtual void Update()
	{
		if (werte.gondel_aktuell > 0)
		{
			animation.CrossFade("gondelfreude1");
		}
		else
		{
			animation.CrossFade("gondelidle1");
		}
	}

	public virtual void Main()
	{
	}
}
