/*
 * On Awake, finds the scene's UniSkyAPI component, creates the sky, and sets its time, ambient
 * light and storm center. It then starts timed transitions of clouds, precipitation, rain, storm,
 * sun, fog, ambient light and droplets. Update does nothing.
 */
using System;

[Serializable]
public class Unisky_EmptyObject : UnityEngine.MonoBehaviour
{
    private UniSkyAPI uniSky;
    public virtual void Awake()
    {
        // GameObject.Find returns null when no object has this name, so GetComponent would then
        // throw.
        this.uniSky = (UniSkyAPI) UnityEngine.GameObject.Find("UniSkyAPI").GetComponent("UniSkyAPI");
        this.uniSky.InstantiateUniSky();
        this.uniSky.SetTime(10f);
        this.uniSky.SetAmbientLighting(new UnityEngine.Color(0.3f, 0.3f, 0.3f, 0.3f));
        this.uniSky.SetStormCenter(new UnityEngine.Vector3(0f, 0f, 0f));
        this.uniSky.LerpCloudCover(0.5f, 5000f);
        this.uniSky.LerpPrecipitationLevel(0.6f, 5000f);
        this.uniSky.LerpStormCloudCover(-1f, 10000f);
        this.uniSky.LerpRainLevel(1f, 0.2f, 100000f);
        this.uniSky.LerpStormLevel(1f, 0.4f, 20000f);
        this.uniSky.LerpSunIntensity(0.8f, 10000f);
        this.uniSky.LerpFogLevel(0.02f, 20000f);
        this.uniSky.LerpAmbientLighting(new UnityEngine.Color(0f, 0f, 0f, 0f), 5000);
        this.uniSky.LerpDropletLevel(2f, 20000f);
    }
    public virtual void Update()
    {
    }
}
