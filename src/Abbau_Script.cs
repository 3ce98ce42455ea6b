/*
 * Each frame, copies static werte flags into the active state of the assigned objects. The three
 * abbau objects show while werte.abgebaut is false, szenerie1 follows werte.sceneryon, and the
 * people objects follow werte.menschen.
 */
using UnityEngine;

[System.Serializable]
public class Abbau_Script : MonoBehaviour
{
	public GameObject abbau1;

	public GameObject abbau2;

	public GameObject abbau3;

	public GameObject abbau4;

	public GameObject szenerie1;

	public GameObject Menschen_statisch;

	public GameObject Menschen_gondel;

	public virtual void Update()
	{
		if (!werte.abgebaut)
		{
			abbau1.SetActiveRecursively(true);
			abbau2.SetActiveRecursively(true);
			abbau3.SetActiveRecursively(true);
		}
		else
		{
			abbau1.SetActiveRecursively(false);
			abbau2.SetActiveRecursively(false);
			abbau3.SetActiveRecursively(false);
		}
		if (werte.sceneryon)
		{
			szenerie1.SetActiveRecursively(true);
		}
		else
		{
			szenerie1.SetActiveRecursively(false);
		}
		// When menschen is on, only Menschen_statisch is activated and Menschen_gondel keeps its
		// current state. When it is off, both are deactivated.
		if (werte.menschen)
		{
			Menschen_statisch.SetActiveRecursively(true);
			return;
		}
		Menschen_statisch.SetActiveRecursively(false);
		Menschen_gondel.SetActiveRecursively(false);
	}

	public virtual void Main()
	{
	}
}
