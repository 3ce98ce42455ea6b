/*
 * Fades five light-cone renderers in and out based on the shared werte flags. Start makes every
 * cone transparent. In each Update while werte.nebelan is set, all five alphas rise toward 1, and
 * only the cones whose colour flag is set are shown. When nebelan is cleared, cones whose flag is
 * still set fade back down and are hidden once their alpha is no longer above 0. Cones whose flag
 * is off are hidden at once.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class lichtkegel_script : MonoBehaviour
{
	/// <summary>
	/// Each of the five objects needs a Renderer, because Start and Update read and write
	/// renderer.material on all of them.
	/// </summary>
	public GameObject vl_w;

	public GameObject vl_r;

	public GameObject vl_g;

	public GameObject vl_b;

	public GameObject vl_gl;

	public virtual void Start ()
	{
		// Color is a struct, so the alpha is changed on a local copy, and that copy must be
		// written back to the material to take effect.
		Color farbe_w = vl_w.renderer.material.color;
		farbe_w.a = 0;
		vl_w.renderer.material.color = farbe_w;
		Color farbe_r = vl_r.renderer.material.color;
		farbe_r.a = 0;
		vl_r.renderer.material.color = farbe_r;
		Color farbe_g = vl_g.renderer.material.color;
		farbe_g.a = 0;
		vl_g.renderer.material.color = farbe_g;
		Color farbe_b = vl_b.renderer.material.color;
		farbe_b.a = 0;
		vl_b.renderer.material.color = farbe_b;
		Color farbe_gl = vl_gl.renderer.material.color;
		farbe_gl.a = 0;
		vl_gl.renderer.material.color = farbe_gl;
	}

	public virtual void Update ()
	{
		if (werte.nebelan == true)
		{
			// Alpha rises by 3 per second up to 1, so a cone goes from 0 to 1 in about a third of
			// a second. At 0.016 s per frame, each frame adds 0.048.
			System.Single vwa = Mathf.Min(1, vl_w.renderer.material.color.a + Time.deltaTime * 3);
			Color farbe_w = vl_w.renderer.material.color;
			farbe_w.a = vwa;
			vl_w.renderer.material.color = farbe_w;
			System.Single vra = Mathf.Min(1, vl_r.renderer.material.color.a + Time.deltaTime * 3);
			Color farbe_r = vl_r.renderer.material.color;
			farbe_r.a = vra;
			vl_r.renderer.material.color = farbe_r;
			System.Single vga = Mathf.Min(1, vl_g.renderer.material.color.a + Time.deltaTime * 3);
			Color farbe_g = vl_g.renderer.material.color;
			farbe_g.a = vga;
			vl_g.renderer.material.color = farbe_g;
			System.Single vba = Mathf.Min(1, vl_b.renderer.material.color.a + Time.deltaTime * 3);
			Color farbe_b = vl_b.renderer.material.color;
			farbe_b.a = vba;
			vl_b.renderer.material.color = farbe_b;
			System.Single vgla = Mathf.Min(1, vl_gl.renderer.material.color.a + Time.deltaTime * 3);
			Color farbe_gl = vl_gl.renderer.material.color;
			farbe_gl.a = vgla;
			vl_gl.renderer.material.color = farbe_gl;
			// The alpha above rises for every cone whatever its flag is, so a cone whose flag is
			// turned on later appears at the alpha it has already reached, usually 1.
			if (werte.kegelweiss == true)
			{
				vl_w.renderer.enabled = true;
			}
			else
			{
				if (werte.kegelweiss == false)
				{
					vl_w.renderer.enabled = false;
				}
			}
			if (werte.kegelrot == true)
			{
				vl_r.renderer.enabled = true;
			}
			else
			{
				if (werte.kegelrot == false)
				{
					vl_r.renderer.enabled = false;
				}
			}
			if (werte.kegelblau == true)
			{
				vl_b.renderer.enabled = true;
			}
			else
			{
				if (werte.kegelblau == false)
				{
					vl_b.renderer.enabled = false;
				}
			}
			if (werte.kegelgruen == true)
			{
				vl_g.renderer.enabled = true;
			}
			else
			{
				if (werte.kegelgruen == false)
				{
					vl_g.renderer.enabled = false;
				}
			}
			if (werte.kegelgelb == true)
			{
				vl_gl.renderer.enabled = true;
			}
			else
			{
				if (werte.kegelgelb == false)
				{
					vl_gl.renderer.enabled = false;
				}
			}
		}
		else
		{
			if (vl_w.renderer.material.color.a > 0 && werte.kegelweiss)
			{
				// Fade-out has no lower clamp. From 1 at 0.016 s per frame, alpha is 0.04 after 20
				// frames and -0.008 after the 21st, so on the 22nd the check fails and the
				// renderer is hidden.
				System.Single vwa = vl_w.renderer.material.color.a - Time.deltaTime * 3;
				Color farbe_w = vl_w.renderer.material.color;
				farbe_w.a = vwa;
				vl_w.renderer.material.color = farbe_w;
			}
			else
			{
				// This runs when alpha is 0 or below, or when the cone's flag is off; in the
				// second case the cone disappears without fading.
				vl_w.renderer.enabled = false;
			}
			if (vl_r.renderer.material.color.a > 0 && werte.kegelrot)
			{
				System.Single vra = vl_r.renderer.material.color.a - Time.deltaTime * 3;
				Color farbe_r = vl_r.renderer.material.color;
				farbe_r.a = vra;
				vl_r.renderer.material.color = farbe_r;
			}
			else
			{
				vl_r.renderer.enabled = false;
			}
			if (vl_b.renderer.material.color.a > 0 && werte.kegelblau)
			{
				System.Single vba = vl_b.renderer.material.color.a - Time.deltaTime * 3;
				Color farbe_b = vl_b.renderer.material.color;
				farbe_b.a = vba;
				vl_b.renderer.material.color = farbe_b;
			}
			else
			{
				vl_b.renderer.enabled = false;
			}
			if (vl_g.renderer.material.color.a > 0 && werte.kegelgruen)
			{
				System.Single vga = vl_g.renderer.material.color.a - Time.deltaTime * 3;
				Color farbe_g = vl_g.renderer.material.color;
				farbe_g.a = vga;
				vl_g.renderer.material.color = farbe_g;
			}
			else
			{
				vl_g.renderer.enabled = false;
			}
			if (vl_gl.renderer.material.color.a > 0 && werte.kegelgelb)
			{
				System.Single vgla = vl_gl.renderer.material.color.a - Time.deltaTime * 3;
				Color farbe_gl = vl_gl.renderer.material.color;
				farbe_gl.a = vgla;
				vl_gl.renderer.material.color = farbe_gl;
			}
			else
			{
				vl_gl.renderer.enabled = false;
			}
		}
	}
}
