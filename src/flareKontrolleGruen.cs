using System;
using UnityEngine;

[Serializable]
public class flareKontrolleGruen : MonoBehaviour
{
	public static bool ein;

	public virtual void LateUpdate()
	{
		// Lichtwechsel sets ein in each frame in which its colour shows. The lens flare shows in
		// that frame only. ein is cleared after, so only one flare of this colour can carry this.
		((LensFlare)gameObject.GetComponent(typeof(LensFlare))).enabled = ein;
		ein = false;
	}
}
