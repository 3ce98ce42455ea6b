/*
 * Sets _Blend on the renderer's shared material to 1 while DynamicWeatherGUI.slider lies in [0.25,
 * 0.75), and to 0 otherwise, on every frame.
 */
using UnityEngine;

[System.Serializable]
public class AutoLightmapBlend : MonoBehaviour {
	
	public bool blende=true;
	
	public void Start ()
	{
		 renderer.sharedMaterial.SetFloat("_Blend", 0);		
    }   
 
    public void Update ()
    {
 
        if ((DynamicWeatherGUI.slider >= 0.75f) || (DynamicWeatherGUI.slider < 0.25f))
            renderer.sharedMaterial.SetFloat("_Blend", 0);
        else
            renderer.sharedMaterial.SetFloat("_Blend", 1);
 
    }
}
