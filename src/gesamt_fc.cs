/*
 * Drives scene visuals from values held in other classes. Two spotlight components map a colour
 * name (werte.scheinwerfer3 or werte.scheinwerfer4) onto the texture and alpha of their renderer's
 * second material. Other components switch light shadows, publish a shared random number, turn an
 * object toward the main camera, and send a window an opening message. skyc sets up a UniSky sky
 * in Awake and then feeds it weather from gui_fc sliders every frame.
 */
using UnityEngine;

[System.Serializable]
public class scheinwerferFarbe3 : MonoBehaviour
{
	public Texture2D aus;
	public Texture2D rot;
	public Texture2D gruen;
	public Texture2D blau;
	public Texture2D gelb;
	public Texture2D strobe;
	public Texture2D weiss;
	/// <summary>
	/// Holds the renderer's sharedMaterials array, cast back to Material[] at each use; only
	/// element 1 is changed, so the renderer needs at least two materials.
	/// </summary>
	public object themats;
	public string aktuell = "aus";
	
	public virtual void Start ()
	{
		// Starts dark: the aus texture with alpha 0 hides the light, and aktuell records that
		// state.
		themats = renderer.sharedMaterials;
		((Material[])themats)[1].mainTexture = aus;
		aktuell = "aus";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 0;
		((Material[])themats)[1].color = farbe;
	}
	
	public virtual void LateUpdate ()
	{
		// Logs the requested colour once per frame, whether or not it changed.
		print(werte.scheinwerfer3);
		// The whole if/else chain below runs only when the requested name differs from aktuell, so
		// an unchanged colour costs no material writes. A name outside the six listed falls to the
		// final else and sets aktuell to "aus"; that still differs from the request, so the else
		// branch runs again every frame.
		if(aktuell != werte.scheinwerfer3)
		if(werte.scheinwerfer3 == "rot")
		{
		((Material[])themats)[1].mainTexture = rot;
		aktuell = "rot";
		Color farbe = ((Material[])themats)[1].color;
		// Each named colour makes the material fully opaque; only the fallback below sets alpha
		// back to 0.
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer3 == "gruen")
		{
		((Material[])themats)[1].mainTexture = gruen;
		aktuell = "gruen";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer3 == "blau")
		{
		((Material[])themats)[1].mainTexture = blau;
		aktuell = "blau";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer3 == "gelb")
		{
		((Material[])themats)[1].mainTexture = gelb;
		aktuell = "gelb";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer3 == "strobe")
		{
		((Material[])themats)[1].mainTexture = strobe;
		aktuell = "strobe";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer3 == "weiss")
		{
		((Material[])themats)[1].mainTexture = weiss;
		aktuell = "weiss";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else
		{
		((Material[])themats)[1].mainTexture = aus;
		aktuell = "aus";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 0;
		((Material[])themats)[1].color = farbe;
		}
	}
	
}

[System.Serializable]
public class scheinwerferFarbe4 : MonoBehaviour
{
	public Texture2D aus;
	public Texture2D rot;
	public Texture2D gruen;
	public Texture2D blau;
	public Texture2D gelb;
	public Texture2D strobe;
	public Texture2D weiss;
	/// <summary>
	/// Same layout as scheinwerferFarbe3, but this component reads werte.scheinwerfer4.
	/// </summary>
	public object themats;
	public string aktuell = "aus";
	
	public virtual void Start ()
	{
		themats = renderer.sharedMaterials;
		((Material[])themats)[1].mainTexture = aus;
		aktuell = "aus";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 0;
		((Material[])themats)[1].color = farbe;
	}
	
	public virtual void LateUpdate ()
	{
		print(werte.scheinwerfer4);
		// Same change check as scheinwerferFarbe3: any unknown name is written as "aus" again on
		// every frame.
		if(aktuell != werte.scheinwerfer4)
		if(werte.scheinwerfer4 == "rot")
		{
		((Material[])themats)[1].mainTexture = rot;
		aktuell = "rot";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer4 == "gruen")
		{
		((Material[])themats)[1].mainTexture = gruen;
		aktuell = "gruen";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer4 == "blau")
		{
		((Material[])themats)[1].mainTexture = blau;
		aktuell = "blau";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer4 == "gelb")
		{
		((Material[])themats)[1].mainTexture = gelb;
		aktuell = "gelb";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer4 == "strobe")
		{
		((Material[])themats)[1].mainTexture = strobe;
		aktuell = "strobe";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else if(werte.scheinwerfer4 == "weiss")
		{
		((Material[])themats)[1].mainTexture = weiss;
		aktuell = "weiss";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 1;
		((Material[])themats)[1].color = farbe;
		}
		else
		{
		((Material[])themats)[1].mainTexture = aus;
		aktuell = "aus";
		Color farbe = ((Material[])themats)[1].color;
		farbe.a = 0;
		((Material[])themats)[1].color = farbe;
		}
	}
	
}

[System.Serializable]
public class scheinwerferschatten : MonoBehaviour
{
	public virtual void Update ()
	{
		// Re-applied every frame, so a change to werte.schattenon takes effect on the next frame.
		if(werte.schattenon == false)
		light.shadows=LightShadows.None;
		else
		light.shadows = LightShadows.Hard;
	}
	
}

[System.Serializable]
public class zufallgenerator : MonoBehaviour
{
	public float min = 1;
	public float max = 50;
	/// <summary>
	/// Static, so all instances write to one value and the last LateUpdate in a frame wins.
	/// </summary>
	[System.NonSerialized]
	public static float zufallcount;
	
	public virtual void LateUpdate ()
	{
		// The float Random.Range includes max, so with 1 and 50 the floor gives 1 to 49, and 50
		// only on an exact hit; for example 37.8 becomes 37.
		zufallcount = Mathf.Floor(Random.Range(min, max));
	}
	
}

[System.Serializable]
public class lookatcamera : MonoBehaviour
{
	public virtual void Update ()
	{
		Vector3 lookPosition = Camera.main.transform.position - transform.position;
		// Zeroing the height keeps the rotation about the vertical axis only, so the object turns
		// toward the camera without tilting.
		lookPosition.y = 0;
		transform.rotation = Quaternion.LookRotation(lookPosition);
	}
	
}

[System.Serializable]
public class DK_Mouseevent_Window_animation : MonoBehaviour
{
	public bool windowopen = true;
	public GameObject target;
	
	public virtual void Awake ()
	{
		// Requires target to be assigned before Awake runs.
		target . SendMessage ( "fopen" );
		windowopen = true;
	}
	
}

[System.Serializable]
public class skyc : MonoBehaviour
{
	[System.NonSerialized]
	public static UniSkyAPI uniSky;
	[System.NonSerialized]
	public static Light sun;
	[System.NonSerialized]
	public static Light moon;
	public float sunintense = 1f;
	
	public virtual void Awake ()
	{
		// Needs scene objects named "UniSkyAPI" and "Sun", with InstantiateUniSky called before
		// the other sky calls.
		uniSky = GameObject . Find ( "UniSkyAPI" ) . GetComponent ( "UniSkyAPI" ) as UniSkyAPI;
		uniSky . InstantiateUniSky ( );
		uniSky . SetSunShadows ( LightShadows . Soft );
		uniSky . SetMoonShadows ( LightShadows . Hard );
		sun = GameObject . Find ( "Sun" ) . GetComponent ( typeof ( Light ) ) as Light;
		sun . intensity = sunintense;
	}
	
	public virtual void Update ()
	{
		uniSky . SetTime ( gui_fc . sl_zeit );
		uniSky . SetCloudCover ( gui_fc . sl_wolken );
		// Rain 0 gives storm cover -3 and sun intensity 0.5; rain 1000 gives storm cover 0.5 and
		// sun intensity 0.
		uniSky . SetStormCloudCover ( -3 + 0.0035f * gui_fc . sl_regen );
		uniSky . SetRainLevel ( gui_fc . sl_regen , gui_fc . sl_regen );
		uniSky . SetStormLevel ( gui_fc . sl_regen , gui_fc . sl_regen );
		uniSky . SetSunIntensity ( 0.5f - 0.0005f * gui_fc . sl_regen );
		// Rain 1000 gives droplet level 5.
		uniSky . SetDropletLevel ( 5 * ( gui_fc . sl_regen / 1000 ) );
		uniSky . SetGlowVariance ( 0.6f );
		// Below a rain value of 50, droplets already on the screen are cleared.
		if ( !( gui_fc . sl_regen >= 50 ) )
		uniSky . ClearDropletBuffer ( );
		// Reads krakewerte, not werte. Moon shadows end up None in both branches, which replaces
		// the Hard setting from Awake after the first frame.
		if ( krakewerte . schattenon == true )
		{
			uniSky . SetSunShadows ( LightShadows . Soft );
			uniSky . SetMoonShadows ( LightShadows . None );
		}
		else
		{
			uniSky . SetSunShadows ( LightShadows . None );
			uniSky . SetMoonShadows ( LightShadows . None );
		}
	}
	
}
