/*
 * Sets the sky from the gui_fc time, cloud and rain sliders every frame, with both shadow types
 * fixed to soft in Awake. Awake needs an object named UniSkyAPI.
 */
using System;

[Serializable]
public class skyc_bearbeitet : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static UniSkyAPI uniSky;
	public virtual void Awake()
	{
		uniSky = UnityEngine.GameObject.Find("UniSkyAPI").GetComponent("UniSkyAPI") as UniSkyAPI;
		uniSky.InstantiateUniSky();
		uniSky.SetSunShadows(UnityEngine.LightShadows.Soft);
		uniSky.SetMoonShadows(UnityEngine.LightShadows.Soft);
	}
	public virtual void Update()
	{
		float zeit = gui_fc.sl_zeit;
		uniSky.SetTime(zeit);
		float wolken = gui_fc.sl_wolken;
		uniSky.SetCloudCover(wolken);
		float regen = gui_fc.sl_regen;
		// At sl_regen 0, storm cover is −3 and sun intensity is 0.5. At 1000 they are 0.5 and 0.
		uniSky.SetStormCloudCover(-3+0.0035f*regen);
		uniSky.SetRainLevel(regen, regen);
		uniSky.SetStormLevel(regen, regen);
		uniSky.SetSunIntensity(0.5f-0.0005f*gui_fc.sl_regen);
		float droplevel = 5*(gui_fc.sl_regen/1000);
		uniSky.SetDropletLevel(droplevel);
		float glowVar = 2;
		uniSky.SetGlowVariance(glowVar);
		if (gui_fc.sl_regen < 50)
		{
			uniSky.ClearDropletBuffer();
		}
	}
	public virtual void Main()
	{
	}
}
