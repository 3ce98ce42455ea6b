/*
 * Converts the fog particle count into the static alpha that lichtkegelscriptMH reads, capped at
 * 1.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class standardlichtkegel : MonoBehaviour
{
    public object particle;
    public float kopie = 0.0000001f;
    public static float alpha;
    
	public virtual void Update ()
	{
	    particle = nebelanaus.anzpart;
		// For example, 1000 particles give about 0.53, and about 1895 reach 1.
		kopie = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Multiply", ((Particle[]) particle).Length, 0.00052777777f));
		if (!(kopie <= 1))
			kopie = 1;
		alpha = kopie;
	}
}
