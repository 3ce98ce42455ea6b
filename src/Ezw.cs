/*
 * Neither Update nor Main does anything.
 */
using System;

[Serializable]
public class Ezw : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
