/*
 * Turns about local z by 100·deltaTime·ExzenterS degrees each physics step and publishes world yaw
 * as winkel for the arm scripts.
 */
using System;

[Serializable]
public class excenterrotation4 : UnityEngine.MonoBehaviour
{
	public float krspeed;
	[NonSerialized] public static float winkel;
	public virtual void FixedUpdate()
	{
		krspeed = 100*UnityEngine.Time.deltaTime*Armrotation.ExzenterS;
		gameObject.transform.Rotate(0, 0, -krspeed);
		winkel = gameObject.transform.eulerAngles.y;
	}
	public virtual void Main()
	{
	}
}
