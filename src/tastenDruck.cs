/*
 * Maps keys each frame onto the static werte flags and values. These cover animations on
 * GondelDrittel1–3, FC_Podium and FC_bew_Treppen, lichtmodus strings, mode toggles, and the
 * targets hauptarm, gondelarm and gondel. Movement and parking keys need buegelzu and buehneunten
 * set and target not playing. target is one shared object that each animation start reassigns, so
 * every isPlaying check watches the last object started. Several of these keys are also read by
 * MM, Armrotation and armUni.
 */
using System;

[Serializable]
public class tastenDruck : UnityEngine.MonoBehaviour
{
	[NonSerialized] public static UnityEngine.GameObject target;
	[NonSerialized] public static UnityEngine.GameObject soundtarget1;
	public virtual void Start()
	{
		// target starts as GondelDrittel1, so the isPlaying checks have an object before any
		// animation has run.
		target = UnityEngine.GameObject.Find("GondelDrittel1");
		soundtarget1 = UnityEngine.GameObject.Find("MotorStart");
	}
	public virtual void Update()
	{
		// T acts only with parkhaupt, parkarm and parkgondel all set and target idle. Opening,
		// when buegelzu is true, also needs buehneunten false. Closing has no buehneunten
		// condition.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.T) && werte.parkhaupt && werte.parkarm && werte.parkgondel && !target.animation.isPlaying)
		{
			if (werte.buegelzu)
			{
				if (!werte.buehneunten)
				{
					werte.buegelzu = false;
					werte.gondelleeren = true;
					werte.kompAn = 1;
					// Each Play reassigns target, so after this block it is GondelDrittel3. Later
					// checks in this frame and the following ones watch that object.
					target = UnityEngine.GameObject.Find("GondelDrittel1");
					target.animation.Play("auf");
					target = UnityEngine.GameObject.Find("GondelDrittel2");
					target.animation.Play("auf");
					target = UnityEngine.GameObject.Find("GondelDrittel3");
					target.animation.Play("auf");
				}
			}
			else
			{
				werte.zischAn = 1;
				werte.kompAn = 0;
				werte.buegelzu = true;
				target = UnityEngine.GameObject.Find("GondelDrittel1");
				target.animation.Play("zu");
				target = UnityEngine.GameObject.Find("GondelDrittel2");
				target.animation.Play("zu");
				target = UnityEngine.GameObject.Find("GondelDrittel3");
				target.animation.Play("zu");
			}
		}
		// Setting torzu false needs buehneunten and buegelzu both false. Setting it true goes
		// through whenever target is idle.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.G) && !target.animation.isPlaying)
		{
			if (werte.torzu)
			{
				if (!werte.buehneunten && !werte.buegelzu)
				{
					werte.torzu = false;
					target = UnityEngine.GameObject.Find("FC_Podium");
					target.animation.Play("auf");
				}
			}
			else
			{
				werte.torzu = true;
				target = UnityEngine.GameObject.Find("FC_Podium");
				target.animation.Play("zu");
			}
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.B) && !target.animation.isPlaying)
		{
			// Clearing buehneunten needs all three park flags. Setting it needs torzu and
			// buegelzu.
			if (werte.buehneunten)
			{
				if (werte.parkhaupt && werte.parkarm && werte.parkgondel)
				{
					werte.buehneunten = false;
					target = UnityEngine.GameObject.Find("FC_bew_Treppen");
					target.animation.Play("hoch");
				}
			}
			else
			{
				if (werte.torzu && werte.buegelzu)
				{
					werte.buehneunten = true;
					target = UnityEngine.GameObject.Find("FC_bew_Treppen");
					target.animation.Play("runter");
				}
			}
		}
		// hupeAn and nebelan are true only between key down and key up.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.H))
		{
			werte.hupeAn = true;
		}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.H))
		{
			werte.hupeAn = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.N))
		{
			werte.nebelan = true;
		}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.N))
		{
			werte.nebelan = false;
		}
		// Each number key sets a lichtmodus name and turns strobe off. Space keeps strobe on until
		// it is released.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha1))
		{
			werte.lichtmodus = "white";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha2))
		{
			werte.lichtmodus = "red";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha3))
		{
			werte.lichtmodus = "blue";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha4))
		{
			werte.lichtmodus = "green";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha5))
		{
			werte.lichtmodus = "yellow";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha0))
		{
			werte.lichtmodus = "off";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha6))
		{
			werte.lichtmodus = "smooth";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha7))
		{
			werte.lichtmodus = "hard1";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha8))
		{
			werte.lichtmodus = "hard2";
			werte.strobe = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space))
		{
			werte.strobe = true;
		}
		else
		{
			if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space))
			{
				werte.strobe = false;
			}
		}
		// U, I, O, P, J, K, L and M each flip one mode flag per press.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.U))
		{
			werte.modus1an = !werte.modus1an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.I))
		{
			werte.modus2an = !werte.modus2an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.O))
		{
			werte.modus3an = !werte.modus3an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.P))
		{
			werte.modus4an = !werte.modus4an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.J))
		{
			werte.modus5an = !werte.modus5an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.K))
		{
			werte.modus6an = !werte.modus6an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.L))
		{
			werte.modus7an = !werte.modus7an;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.M))
		{
			werte.modus8an = !werte.modus8an;
		}
		// F is also read as a held key by Armrotation and armUni, where it lowers ExzenterS.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.F))
		{
			werte.lichtswitch = !werte.lichtswitch;
		}
		// R sets all three einparken flags. Each rotation script clears its own once it is parked.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.R) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			hauptarmrotation.einparken = true;
			gondelarmrotation.einparken = true;
			gondelrotation.einparken = true;
		}
		// Holding Q adds 2 per rendered frame while hauptarm is below 100, so from 0 it takes 50
		// frames to reach 100. It also cancels parking and clears parkhaupt.
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Q) && !(werte.hauptarm >= 100) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			hauptarmrotation.einparken = false;
			werte.parkhaupt = false;
			werte.hauptarm += 2;
			// The MotorStart sound plays only on the press frame, and only when hauptarm_aktuell
			// is exactly 0.
			if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Q))
			{
				if (werte.hauptarm_aktuell == 0)
				{
					soundtarget1.audio.Play();
				}
			}
		}
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.A) && !(werte.hauptarm <= -100) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			hauptarmrotation.einparken = false;
			werte.parkhaupt = false;
			werte.hauptarm -= 2;
			if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.A))
			{
				if (werte.hauptarm_aktuell == 0)
				{
					soundtarget1.audio.Play();
				}
			}
		}
		// Y zeroes hauptarm with no interlock.
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Y))
		{
			werte.hauptarm = 0;
		}
		// W and S do the same for gondelarm without sound, and X zeroes it.
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.W) && !(werte.gondelarm >= 100) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			gondelarmrotation.einparken = false;
			werte.parkarm = false;
			werte.gondelarm += 2;
		}
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.S) && !(werte.gondelarm <= -100) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			gondelarmrotation.einparken = false;
			werte.parkarm = false;
			werte.gondelarm -= 2;
		}
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.X))
		{
			werte.gondelarm = 0;
		}
		// E and D do the same for gondel, and C zeroes it.
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.E) && !(werte.gondel >= 100) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			gondelrotation.einparken = false;
			werte.parkgondel = false;
			werte.gondel += 2;
		}
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.D) && !(werte.gondel <= -100) && werte.buegelzu && !target.animation.isPlaying && werte.buehneunten)
		{
			gondelrotation.einparken = false;
			werte.parkgondel = false;
			werte.gondel -= 2;
		}
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.C))
		{
			werte.gondel = 0;
		}
	}
	public virtual void Main()
	{
	}
}
