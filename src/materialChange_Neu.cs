/*
 * Cycles the renderer's shared material through materials on a fixed time step, offset by
 * multiplikator seconds.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class materialChange_Neu : MonoBehaviour
{
	public Material[] materials;

	public float changeInterval = 0.33f;

	public float multiplikator = 1.0f;

	public virtual void Update ()
	{
		if (materials.Length == 0)
		{
			return;
		}
		// At time 2 with the defaults, (2 + 1) / 0.33 ≈ 9.09, which is cast to 9; with four
		// materials, 9 % 4 selects index 1.
		int index = (int) ((Time.time + multiplikator) / changeInterval);
		index = index % materials.Length;
		renderer.sharedMaterial = materials[index];
	}
}
