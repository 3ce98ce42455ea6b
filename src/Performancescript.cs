/*
 * Backspace toggles hard shadows on this object's Light, and the flag is applied every LateUpdate,
 * so the setting takes effect even if something else changes the light's shadows.
 */
using System;
using UnityEngine;

[Serializable]
public class Performancescript : MonoBehaviour
{
	public bool schattenaktiv = true;

	public virtual void LateUpdate()
	{
		if (Input.GetKeyDown(KeyCode.Backspace))
		{
			if (schattenaktiv == true)
			{
				schattenaktiv = false;
			}
			else
			{
				schattenaktiv = true;
			}
		}
		if (schattenaktiv == true)
		{
			light.shadows = LightShadows.Hard;
		}
		else
		{
			light.shadows = LightShadows.None;
		}
	}

	public virtual void Main()
	{
	}
}
