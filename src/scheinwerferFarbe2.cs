/*
 * Shows werte.scheinwerfer2 on the second shared material of this renderer. Each recognised name
 * picks its texture with alpha 1, and any other value picks aus with alpha 0. Start puts the
 * material in that off state. LateUpdate rewrites it only when the shared value differs from the
 * cached aktuell.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class scheinwerferFarbe2 : MonoBehaviour
{
	public Texture2D aus;

	public Texture2D rot;

	public Texture2D gruen;

	public Texture2D blau;

	public Texture2D gelb;

	public Texture2D strobe;

	public Texture2D weiss;

	/// <summary>
	/// Holds renderer.sharedMaterials as object, so it is cast back on every use. Index 1 is used,
	/// so the renderer needs at least two materials. The material is shared, so each edit affects
	/// every renderer that uses it.
	/// </summary>
	public object themats;

	public string aktuell = "aus";

	public virtual void Start ()
	{
		themats = renderer.sharedMaterials;
		((Material[]) themats)[1].mainTexture = aus;
		aktuell = "aus";
		Color farbe = ((Material[]) themats)[1].color;
		farbe.a = 0;
		((Material[]) themats)[1].color = farbe;
	}

	/// <summary>
	/// Runs after every Update of the frame, so a change made to werte.scheinwerfer2 in any Update
	/// is applied in the same frame.
	/// </summary>
	public virtual void LateUpdate ()
	{
		print(werte.scheinwerfer2);
		if (aktuell != werte.scheinwerfer2)
		{
			if (werte.scheinwerfer2 == "rot")
			{
				((Material[]) themats)[1].mainTexture = rot;
				aktuell = "rot";
				Color farbe = ((Material[]) themats)[1].color;
				farbe.a = 1;
				((Material[]) themats)[1].color = farbe;
			}
			else
			{
				if (werte.scheinwerfer2 == "gruen")
				{
					((Material[]) themats)[1].mainTexture = gruen;
					aktuell = "gruen";
					Color farbe = ((Material[]) themats)[1].color;
					farbe.a = 1;
					((Material[]) themats)[1].color = farbe;
				}
				else
				{
					if (werte.scheinwerfer2 == "blau")
					{
						((Material[]) themats)[1].mainTexture = blau;
						aktuell = "blau";
						Color farbe = ((Material[]) themats)[1].color;
						farbe.a = 1;
						((Material[]) themats)[1].color = farbe;
					}
					else
					{
						if (werte.scheinwerfer2 == "gelb")
						{
							((Material[]) themats)[1].mainTexture = gelb;
							aktuell = "gelb";
							Color farbe = ((Material[]) themats)[1].color;
							farbe.a = 1;
							((Material[]) themats)[1].color = farbe;
						}
						else
						{
							if (werte.scheinwerfer2 == "strobe")
							{
								((Material[]) themats)[1].mainTexture = strobe;
								aktuell = "strobe";
								Color farbe = ((Material[]) themats)[1].color;
								farbe.a = 1;
								((Material[]) themats)[1].color = farbe;
							}
							else
							{
								if (werte.scheinwerfer2 == "weiss")
								{
									((Material[]) themats)[1].mainTexture = weiss;
									aktuell = "weiss";
									Color farbe = ((Material[]) themats)[1].color;
									farbe.a = 1;
									((Material[]) themats)[1].color = farbe;
								}
								else
								{
									((Material[]) themats)[1].mainTexture = aus;
									// Any unrecognised value lands here, but aktuell becomes aus.
									// For a value such as violett, the check above fails again on
									// the next frame, so this branch reruns every frame.
									aktuell = "aus";
									Color farbe = ((Material[]) themats)[1].color;
									farbe.a = 0;
									((Material[]) themats)[1].color = farbe;
								}
							}
						}
					}
				}
			}
		}
	}
}
