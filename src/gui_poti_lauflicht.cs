/*
 * Draws a knob that sets werte.lauflichtspeed while werte.pultauf is set, turned by sideways mouse
 * movement while it is held, with no further conditions. The angle maps to speed as (angle + 100)
 * / 2, so -100 to 100 covers 0 to 100, and each call ends by rebuilding the angle as speed × 2 −
 * 100.
 */
using System;
[Serializable]
public class gui_poti_lauflicht : UnityEngine.MonoBehaviour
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
			
			if (UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(73, 454, 52, 52), rotatingButton, rotatingGui))
			{
			
				if (UnityEngine.Input.GetAxis("Mouse X") > 0)
				{
					if (theAngle < 100)
					{
						if (theAngle > 100)
						{
							theAngle = 100;
						}
						theAngle = (System.Int32) (theAngle + horizontalSpeed * UnityEngine.Time.deltaTime);
						// Example: angle −40 gives (−40 + 100) / 2 = 30, and 30 × 2 − 100 rebuilds
						// −40.
						werte.lauflichtspeed = (theAngle+100)/2;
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
						werte.lauflichtspeed = (theAngle+100)/2;
					}
				}
			}
			
			// Past either end, the angle is set to ±99 and the speed to 1 or 99.
			if (theAngle < -100)
			{
				theAngle = -99;
				werte.lauflichtspeed = 1;
			}
			
			if (theAngle > 100)
			{
				theAngle = 99;
				werte.lauflichtspeed = 99;
			}
			
			thePoint = new UnityEngine.Vector2(89, 470);
			theAngle = werte.lauflichtspeed*2-100;
		}
	}
	
	public virtual void Main()
	{
	}
}
