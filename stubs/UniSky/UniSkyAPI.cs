// Stand-in for the UniSky sky package (a renderer, not rebuilt): UniSkyAPI keeps each value that
// the scripts set, and a Lerp call moves its value there over the given milliseconds, so that the
// screen can show the sky's state.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UniSkyAPI : MonoBehaviour
{
	class Lerp
	{
		public float[] from, to;
		public float duration, elapsed;
	}

	public readonly SortedDictionary<string, float[]> values = new SortedDictionary<string, float[]>();
	readonly Dictionary<string, Lerp> lerps = new Dictionary<string, Lerp>();
	public bool instantiated, useSystemTime;
	public LightShadows sunShadows, moonShadows;

	void Set(string key, params float[] v) { lerps.Remove(key); values[key] = v; }

	void LerpTo(string key, float milliseconds, params float[] v)
	{
		float[] from;
		if (!values.TryGetValue(key, out from)) from = new float[v.Length];
		lerps[key] = new Lerp { from = from, to = v, duration = milliseconds };
	}

	public void Update()
	{
		foreach (KeyValuePair<string, Lerp> l in lerps.ToArray())
		{
			l.Value.elapsed += Time.deltaTime * 1000;
			float t = Mathf.Clamp01(l.Value.elapsed / l.Value.duration);
			values[l.Key] = l.Value.from.Zip(l.Value.to, (a, b) => Mathf.Lerp(a, b, t)).ToArray();
			if (t >= 1) lerps.Remove(l.Key);
		}
	}

	public void InstantiateUniSky() { instantiated = true; }
	public void ClearDropletBuffer() { Set("DropletLevel", 0); }
	public void SetTime(float time) { Set("Time", time); }
	public void SetCloudCover(float cover) { Set("CloudCover", cover); }
	public void SetStormCloudCover(float cover) { Set("StormCloudCover", cover); }
	public void SetRainLevel(float level, float second) { Set("RainLevel", level, second); }
	public void SetStormLevel(float level, float second) { Set("StormLevel", level, second); }
	public void SetSunIntensity(float intensity) { Set("SunIntensity", intensity); }
	public void SetDropletLevel(float level) { Set("DropletLevel", level); }
	public void SetGlowVariance(float variance) { Set("GlowVariance", variance); }
	public void SetAmbientLighting(Color c) { Set("AmbientLighting", c.r, c.g, c.b, c.a); }
	public void SetStormCenter(Vector3 p) { Set("StormCenter", p.x, p.y, p.z); }
	public void SetSunShadows(LightShadows s) { sunShadows = s; }
	public void SetMoonShadows(LightShadows s) { moonShadows = s; }
	public void SetUseSystemTime(bool on) { useSystemTime = on; }
	public void LerpAmbientLighting(Color c, float ms) { LerpTo("AmbientLighting", ms, c.r, c.g, c.b, c.a); }
	public void LerpCloudCover(float cover, float ms) { LerpTo("CloudCover", ms, cover); }
	public void LerpDropletLevel(float level, float ms) { LerpTo("DropletLevel", ms, level); }
	public void LerpFogLevel(float level, float ms) { LerpTo("FogLevel", ms, level); }
	public void LerpPrecipitationLevel(float level, float ms) { LerpTo("PrecipitationLevel", ms, level); }
	public void LerpRainLevel(float level, float second, float ms) { LerpTo("RainLevel", ms, level, second); }
	public void LerpStormCloudCover(float cover, float ms) { LerpTo("StormCloudCover", ms, cover); }
	public void LerpStormLevel(float level, float second, float ms) { LerpTo("StormLevel", ms, level, second); }
	public void LerpSunIntensity(float intensity, float ms) { LerpTo("SunIntensity", ms, intensity); }
}
