/*
 * Sets the sky from the gui_fc sliders every frame and switches sun and moon shadows with
 * werte.schattenon. Awake needs objects named UniSkyAPI, Sun and Moon, and sets both lights from
 * fields that default to 1.
 */
using System;

[Serializable]
public class FC_skyc : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static UniSkyAPI uniSky;
	[NonSerialized] public static UnityEngine.Light sun;
	[NonSerialized] public static UnityEngine.Light moon;
	public float sunintense;
	public float moonintense;
	public FC_skyc()
	{
		this.sunintense = 1;
		this.moonintense = 1;
	}
	public virtual void Awake()
	{
		uniSky = UnityEngine.GameObject.Find("UniSkyAPI").GetComponent("UniSkyAPI") as UniSkyAPI;
		uniSky.InstantiateUniSky();
		sun = UnityEngine.GameObject.Find("Sun").GetComponent(typeof(UnityEngine.Light)) as UnityEngine.Light;
		sun.intensity = sunintense;
		moon = UnityEngine.GameObject.Find("Moon").GetComponent(typeof(UnityEngine.Light)) as UnityEngine.Light;
		moon.intensity = moonintense;
	}
	public virtual void Update()
	{
		uniSky.SetTime(gui_fc.sl_zeit);
		uniSky.SetCloudCover(gui_fc.sl_wolken);
		// Rain maps linearly. At sl_regen 1000, storm cover is −3 + 3.5 = 0.5, sun intensity is
		// 0.5 − 0.5 = 0 and droplet level is 5.
		uniSky.SetStormCloudCover(-3+0.0035f*gui_fc.sl_regen);
		uniSky.SetRainLevel(gui_fc.sl_regen, gui_fc.sl_regen);
		uniSky.SetStormLevel(gui_fc.sl_regen, gui_fc.sl_regen);
		uniSky.SetSunIntensity(0.5f-0.0005f*gui_fc.sl_regen);
		uniSky.SetDropletLevel(5*(gui_fc.sl_regen/1000));
		uniSky.SetGlowVariance(2);
		// Below 50 the droplet buffer is cleared every frame.
		if (gui_fc.sl_regen < 50)
		{
			uniSky.ClearDropletBuffer();
		}
		if (werte.schattenon == true)
		{
			uniSky.SetSunShadows(UnityEngine.LightShadows.Soft);
			uniSky.SetMoonShadows(UnityEngine.LightShadows.Hard);
		}
		else
		{
			uniSky.SetSunShadows(UnityEngine.LightShadows.None);
			uniSky.SetMoonShadows(UnityEngine.LightShadows.None);
		}
	}
	public virtual void Main()
	{
	}
}
