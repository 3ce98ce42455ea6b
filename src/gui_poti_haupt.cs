/*
 * Draws the knob for werte.hauptarm while werte.pultauf is set. While the knob is held, mouse
 * movement to the right raises the value and movement to the left lowers it, within -99 to 99.
 * Changes are accepted only when werte.buegelzu and werte.buehneunten are true and hauptarm is
 * below 100, and each change cancels parking through hauptarmrotation.einparken and
 * werte.parkhaupt. The angle is taken from werte.hauptarm at the end of each call, and the next
 * call rotates the GUI around (88, 132) by it.
 */
using System;
[Serializable]
public class gui_poti_haupt : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D rotatingButton;
	
	public UnityEngine.GUIText rotationText;
	
	public UnityEngine.GUIStyle rotatingGui;

	public System.Int32 theAngle;
	
	public UnityEngine.Vector2 thePoint = UnityEngine.Vector2.zero;
	
	[System.NonSerialized]
	public static System.Single horizontalSpeed = 200f;
	
	public virtual void OnGUI()
	{
		if (werte.pultauf)
		{
			
			UnityEngine.GUIUtility.RotateAroundPivot(theAngle, thePoint);
			UnityEngine.GUI.depth = 1;
			
			if (UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(72, 116, 52, 52), rotatingButton, rotatingGui))
			{
				if (!(werte.hauptarm >= 100))
				{
					if (werte.buegelzu)
					{
						if (werte.buehneunten)
						{
							if (UnityEngine.Input.GetAxis("Mouse X") > 0)
							{
								if (theAngle < 100)
								{
									if (theAngle > 100)
									{
										theAngle = 100;
									}
									// One step is horizontalSpeed × deltaTime, cast to int; at
									// deltaTime 0.02 that is 4.
									theAngle = (System.Int32) (theAngle + horizontalSpeed * UnityEngine.Time.deltaTime);
									werte.hauptarm = theAngle;
									hauptarmrotation.einparken = false;
									werte.parkhaupt = false;
								}
							}
							
							if (UnityEngine.Input.GetAxis("Mouse X") < 0)
							{
								if (theAngle > -100)
								{
									if (theAngle < -100)
									{
										theAngle = -100;
									}
									theAngle = (System.Int32) (theAngle - horizontalSpeed * UnityEngine.Time.deltaTime);
									werte.hauptarm = theAngle;	
									hauptarmrotation.einparken = false;
									werte.parkhaupt = false;
								}
							}
						}
					}
				}
			}
			
			// A reading of 103 after a step is reset to 99, and the same value is written to
			// werte.hauptarm.
			if (theAngle < -100)
			{
				theAngle = -99;
				werte.hauptarm = -99;
			}
			
			if (theAngle > 100)
			{
				theAngle = 99;
				werte.hauptarm = 99;
			}
			
			thePoint = new UnityEngine.Vector2(88, 132);
			theAngle = (System.Int32) werte.hauptarm;
		}
	}
	
	public virtual void Main()
	{
	}
}
