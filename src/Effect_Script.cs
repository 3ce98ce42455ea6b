/*
 * Each frame, sets glow's enabled property to match krakewerte.effekteon through late-bound
 * access, because glow is typed only as object.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Effect_Script : MonoBehaviour
{
	public object glow;

	public object bloom;

	public virtual void Update()
	{
		if (krakewerte.effekteon)
		{
			RuntimeServices.SetProperty(glow, "enabled", true);
		}
		if (!krakewerte.effekteon)
		{
			RuntimeServices.SetProperty(glow, "enabled", false);
		}
	}

	public virtual void Main()
	{
	}
}
