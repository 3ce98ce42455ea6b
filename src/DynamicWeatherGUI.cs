/*
 * Runs a day cycle from one static slider in 0..1, which the user drags or which advances by
 * itself while playcycle is set. Each OnGUI pass wraps the slider, rotates the sun, and splits the
 * day at 0.5: the first half ramps sun, fog, sky blend and tint toward day, and the second half
 * ramps them back. AutoLightmapBlend reads the same static slider.
 */
using UnityEngine;


[System.Serializable]
public class DynamicWeatherGUI : MonoBehaviour
{
public static float slider;
	public int xpos = -1;

	public static string infotxt = "[Plays]";
	public int Hour;
	public Light sun;


	public Color FogNight;	
	public Color FogDay;
	public float FogDensity = 0.005f;
	
	public Color SunNight;
	public Color SunDay;
	public Color SunClouded;
	
	public Material SkyBoxMaterial; 
	public Color NightTint;
	public Color EarlyMorningTint;
	public Color MorningTint;
	public Color MiddayTint;
	
	public float Sunbrightness;
	
	public bool playcycle = true;
	public static bool eingeblendet;

public Texture2D popupbox;
public GUIStyle buttonbl;

public void OnGUI ()
{
	// Wrapping to 0 once the value passes 1 makes the cycle repeat, so Hour reads 0..24; 0.5 gives
	// 12.
	if (slider > 1) slider=0;
	Hour = (int)(slider * 24);
	
	if(eingeblendet == true)
	{
		// A value of 1 places the panel inside the right edge; -1 flips the offsets past the right
		// edge, which moves it off screen.
		xpos = 1;
	}else
	{
		xpos = -1;
	}
	
	GUI.DrawTexture(new Rect(Screen.width-325*xpos,45,210,55),popupbox);	
	slider = GUI.HorizontalSlider (new Rect(Screen.width-310*xpos,73,100,30), slider, 0.0f, 1.0f); 
	// Slider 0 points the sun at -90 degrees, 0.25 at 0 and 0.5 at 90.
	sun.transform.eulerAngles=new Vector3((slider*360)-90, 0, 0);
	if (GUI.Button(new Rect(Screen.width-200*xpos,65,75,26), Hour+"h "+infotxt,buttonbl))
	{
			if(playcycle == true)
			{
				playcycle=false;
				infotxt = "[Stops]";
			}else
			{
				playcycle=true;
				infotxt = "[Plays]";
			}			
	}	

		if (playcycle && Event.current.type == EventType.Repaint)
		{
		// Unity makes several OnGUI calls per frame; only the repaint advances the cycle, so a
		// day lasts 2000 s.
		slider+=Time.deltaTime/2000;	
		}


	if(slider <= 0.5f)
	{		
		// Intensity rises with slider over the first half and falls with 1-slider after, so both
		// meet at Sunbrightness+0.5 at 0.5.
		sun.intensity = Sunbrightness+slider;
		RenderSettings.skybox.SetFloat("_Blend", slider*2);
		RenderSettings.fogColor=Color.Lerp(FogNight,FogDay,slider*2);// Nebel
		sun.color=Color.Lerp(SunNight,SunDay,slider*2);	// Sonne	
			
	if(slider < 0.16666f)
	{
		// Tint moves through four colours in sixths of the day, and each segment rescales slider
		// to 0..1: 0.25*6-1 = 0.5 is halfway from EarlyMorningTint to MorningTint.
		SkyBoxMaterial.SetColor("_Tint", Color.Lerp(NightTint,EarlyMorningTint,slider*6));
	}
	 else if((0.16666f < slider) && (slider < 0.33333f))
	{
		SkyBoxMaterial.SetColor("_Tint", Color.Lerp(EarlyMorningTint,MorningTint,slider*6-1));	
	}
	
	else if((0.33333f < slider) && (slider < 0.5f))
	{
		SkyBoxMaterial.SetColor("_Tint", Color.Lerp(MorningTint,MiddayTint,slider*6-2));
	}			
	}

	if(slider > 0.5f)
	{		
		sun.intensity = Sunbrightness+1-slider;
		RenderSettings.skybox.SetFloat("_Blend", 1-((slider-0.5f)*2));
		RenderSettings.fogColor=Color.Lerp(FogDay,FogNight,slider*2-1);// Nebel
		sun.color=Color.Lerp(SunDay,SunNight,slider*2-1);// Sonne	
		
	if(slider < 0.66666f)
	{
		SkyBoxMaterial.SetColor("_Tint", Color.Lerp(MiddayTint,MorningTint,slider*6-3));
	}
	 else if((0.66666f < slider) && (slider < 0.83333f))
	{
		SkyBoxMaterial.SetColor("_Tint", Color.Lerp(MorningTint,EarlyMorningTint,slider*6-4));	
	}
	
	else if((0.83333f < slider) && (slider < 1))
	{
		SkyBoxMaterial.SetColor("_Tint", Color.Lerp(EarlyMorningTint,NightTint,slider*6-5));
	}			
	}
	
	


}
}
