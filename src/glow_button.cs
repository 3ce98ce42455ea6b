using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class glow_button : MonoBehaviour
{
	/// <summary>
	/// Selects which machine state this lamp follows. Only 1 to 18 have a branch in Update; any
	/// other value leaves the lamp as Start set it.
	/// </summary>
	public int buttonnr;
	public Texture2D lichtan;
	public Texture2D lichtaus;
	/// <summary>
	/// Holds the array from renderer.materials as an untyped object, so every access below goes
	/// through Boo runtime slicing rather than direct indexing.
	/// </summary>
	public object themats;
	/// <summary>
	/// Index into the renderer's materials array of the material this lamp drives. It must be below
	/// the array length or every slice access throws. With the default of 1, the renderer needs at
	/// least two materials.
	/// </summary>
	public int lichtID;
	
	/// <summary>
	/// Defaults apply only when the inspector does not override them: lamp 1 on material slot 1.
	/// </summary>
	public glow_button() 
	{
		buttonnr = 1;
		lichtID = 1;
	}
	
	/// <summary>
	/// Caches the renderer's materials and starts the lamp unlit. Reading renderer.materials gives
	/// this renderer its own material instances, so changing them affects only this object and not
	/// others sharing the asset.
	/// </summary>
	public virtual void  Start()
	{
		// Must run before any slice access. Update reads themats every frame and would fail on
		// null if Start had not run first.
		themats = renderer.materials;
		// The base texture is set once here to the unlit image and Update never changes it. Only
		// the _Illum texture below switches between lit and unlit.
		RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "mainTexture", lichtaus);
		// _Illum is the emission texture slot of Unity's legacy self-illuminating shaders. Setting
		// it on a shader without that property has no visible effect.
		UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
	}
	
	/// <summary>
	/// Rewrites the material every frame, with no check for whether the state changed since the
	/// last frame. Each lit branch sets the _Illum texture to lichtan with colour (1,1,1,1). Each
	/// unlit branch sets it to lichtaus with colour (0.4,0.4,0.4,0). The buttonnr checks are
	/// separate ifs rather than else-ifs, but only one can match, so exactly one branch runs per
	/// frame for values 1 to 18.
	/// </summary>
	public virtual void  Update()
	{
		// Lamp 1 is lit only while maineng and mainswitch are both true.
		if (buttonnr == 1)
		{
			if (krakewerte.maineng && krakewerte.mainswitch)
			{
				// The lit path sets the texture first, then the colour, then the alpha. If the
				// alpha step ran before the colour assignment, that assignment would overwrite it.
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				// Color.white already has alpha 1, so the alpha write that follows does not change
				// the result.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float a = 1f;
				object b = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				// Color is a struct, so this returns a copy. Setting its "a" field alone would not
				// reach the material.
				object d = UnityRuntimeServices.GetProperty(b, "color");
				RuntimeServices.SetProperty(d, "a", a);
				// Writes the changed colour copy back into the material, then the material back
				// into slot lichtID of themats. Without this call, the alpha change from the line
				// above is lost. Both writes are needed because each step of the access chain
				// handed back a copy.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(b, "color", d), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, b)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				// The three-argument Color constructor gives alpha 1, so this is (0.4,0.4,0.4,1)
				// until the next lines set alpha to 0.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float e = 0;
				object f = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object g = UnityRuntimeServices.GetProperty(f, "color");
				// Sets alpha to 0 on the copy. The dimmed lamp ends as (0.4,0.4,0.4,0) only after
				// the propagation on the next line.
				RuntimeServices.SetProperty(g, "a", e);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(f, "color", g), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, f)});
			}
			
		}
		
		// Lamp 2 depends on mainswitch alone, so it acts as the power indicator.
		if (buttonnr == 2)
		{
			if (krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float h = 1f;
				object i = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object j = UnityRuntimeServices.GetProperty(i, "color");
				RuntimeServices.SetProperty(j, "a", h);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(i, "color", j), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, i)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float k = 0;
				object l = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object m = UnityRuntimeServices.GetProperty(l, "color");
				RuntimeServices.SetProperty(m, "a", k);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(l, "color", m), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, l)});
			}
			
		}
		
		// Lamp 3 is lit while excenteroben is true and the main switch is on.
		if (buttonnr == 3)
		{
			if (krakewerte.excenteroben && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float n = 1f;
				object o = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object p = UnityRuntimeServices.GetProperty(o, "color");
				RuntimeServices.SetProperty(p, "a", n);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(o, "color", p), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, o)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float q = 0;
				object r = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object s = UnityRuntimeServices.GetProperty(r, "color");
				RuntimeServices.SetProperty(s, "a", q);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(r, "color", s), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, r)});
			}
			
		}
		
		// The inverse of lamp 3: lit while excenteroben is false. Lamps 3 and 4 together show the
		// two positions of one flag, and while the main switch is on exactly one of them is lit.
		if (buttonnr == 4)
		{
			if (!krakewerte.excenteroben && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float t = 1f;
				object u = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object v = UnityRuntimeServices.GetProperty(u, "color");
				RuntimeServices.SetProperty(v, "a", t);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(u, "color", v), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, u)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float w = 0;
				object x = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object y = UnityRuntimeServices.GetProperty(x, "color");
				RuntimeServices.SetProperty(y, "a", w);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(x, "color", y), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, x)});
			}
			
		}
		
		// Lamps 5 to 12 each follow one of modus1an to modus8an, in order, and all of them also
		// require mainswitch.
		if (buttonnr == 5)
		{
			if (krakewerte.modus1an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float z = 1f;
				object aa = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object ab = UnityRuntimeServices.GetProperty(aa, "color");
				RuntimeServices.SetProperty(ab, "a", z);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(aa, "color", ab), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, aa)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float ac = 0;
				object ad = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object ae = UnityRuntimeServices.GetProperty(ad, "color");
				RuntimeServices.SetProperty(ae, "a", ac);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ad, "color", ae), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, ad)});
			}
			
		}
		
		if (buttonnr == 6)
		{
			if (krakewerte.modus2an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float af = 1f;
				object ag = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object ah = UnityRuntimeServices.GetProperty(ag, "color");
				RuntimeServices.SetProperty(ah, "a", af);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ag, "color", ah), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, ag)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float ai = 0;
				object aj = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object ak = UnityRuntimeServices.GetProperty(aj, "color");
				RuntimeServices.SetProperty(ak, "a", ai);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(aj, "color", ak), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, aj)});
			}
			
		}
		
		if (buttonnr == 7)
		{
			if (krakewerte.modus3an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float al = 1f;
				object am = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object an = UnityRuntimeServices.GetProperty(am, "color");
				RuntimeServices.SetProperty(an, "a", al);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(am, "color", an), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, am)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float ao = 0;
				object ap = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object aq = UnityRuntimeServices.GetProperty(ap, "color");
				RuntimeServices.SetProperty(aq, "a", ao);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ap, "color", aq), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, ap)});
			}
			
		}
		
		if (buttonnr == 8)
		{
			if (krakewerte.modus4an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float ar = 1f;
				object @as = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object at = UnityRuntimeServices.GetProperty(@as, "color");
				RuntimeServices.SetProperty(at, "a", ar);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(@as, "color", at), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, @as)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float au = 0;
				object av = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object aw = UnityRuntimeServices.GetProperty(av, "color");
				RuntimeServices.SetProperty(aw, "a", au);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(av, "color", aw), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, av)});
			}
			
		}
		
		if (buttonnr == 9)
		{
			if (krakewerte.modus5an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float ax = 1f;
				object ay = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object az = UnityRuntimeServices.GetProperty(ay, "color");
				RuntimeServices.SetProperty(az, "a", ax);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ay, "color", az), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, ay)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float ba = 0;
				object bb = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bc = UnityRuntimeServices.GetProperty(bb, "color");
				RuntimeServices.SetProperty(bc, "a", ba);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bb, "color", bc), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bb)});
			}
			
		}
		
		if (buttonnr == 10)
		{
			if (krakewerte.modus6an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float bd = 1f;
				object be = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bf = UnityRuntimeServices.GetProperty(be, "color");
				RuntimeServices.SetProperty(bf, "a", bd);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(be, "color", bf), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, be)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float bg = 0;
				object bh = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bi = UnityRuntimeServices.GetProperty(bh, "color");
				RuntimeServices.SetProperty(bi, "a", bg);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bh, "color", bi), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bh)});
			}
			
		}
		
		if (buttonnr == 11)
		{
			if (krakewerte.modus7an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float bj = 1f;
				object bk = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bl = UnityRuntimeServices.GetProperty(bk, "color");
				RuntimeServices.SetProperty(bl, "a", bj);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bk, "color", bl), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bk)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float bm = 0;
				object bn = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bo = UnityRuntimeServices.GetProperty(bn, "color");
				RuntimeServices.SetProperty(bo, "a", bm);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bn, "color", bo), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bn)});
			}
			
		}
		
		if (buttonnr == 12)
		{
			if (krakewerte.modus8an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float bp = 1f;
				object bq = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object br = UnityRuntimeServices.GetProperty(bq, "color");
				RuntimeServices.SetProperty(br, "a", bp);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bq, "color", br), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bq)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float bs = 0;
				object bt = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bu = UnityRuntimeServices.GetProperty(bt, "color");
				RuntimeServices.SetProperty(bu, "a", bs);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bt, "color", bu), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bt)});
			}
			
		}
		
		// Lit while buegeloffen is false, so this lamp shows the closed state, not the open one.
		if (buttonnr == 13)
		{
			if (!krakewerte.buegeloffen && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float bv = 1f;
				object bw = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object bx = UnityRuntimeServices.GetProperty(bw, "color");
				RuntimeServices.SetProperty(bx, "a", bv);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bw, "color", bx), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bw)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float by = 0;
				object bz = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object ca = UnityRuntimeServices.GetProperty(bz, "color");
				RuntimeServices.SetProperty(ca, "a", by);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(bz, "color", ca), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, bz)});
			}
			
		}
		
		// Lamp 14 follows excenterdreh together with mainswitch.
		if (buttonnr == 14)
		{
			if (krakewerte.excenterdreh && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float cb = 1f;
				object cc = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cd = UnityRuntimeServices.GetProperty(cc, "color");
				RuntimeServices.SetProperty(cd, "a", cb);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(cc, "color", cd), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, cc)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float ce = 0;
				object cf = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cg = UnityRuntimeServices.GetProperty(cf, "color");
				RuntimeServices.SetProperty(cg, "a", ce);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(cf, "color", cg), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, cf)});
			}
			
		}
		
		// Lamp 15 follows kreuzeng together with mainswitch.
		if (buttonnr == 15)
		{
			if (krakewerte.kreuzeng && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float ch = 1f;
				object ci = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cj = UnityRuntimeServices.GetProperty(ci, "color");
				RuntimeServices.SetProperty(cj, "a", ch);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(ci, "color", cj), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, ci)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float ck = 0;
				object cl = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cm = UnityRuntimeServices.GetProperty(cl, "color");
				RuntimeServices.SetProperty(cm, "a", ck);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(cl, "color", cm), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, cl)});
			}
			
		}
		
		if (buttonnr == 16)
		{
			if (krakewerte.mainswitch && (krakewerte.notaus || !krakewerte.hubeng || !krakewerte.kreuzeng || !krakewerte.maineng))
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float cn = 1f;
				object co = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cp = UnityRuntimeServices.GetProperty(co, "color");
				RuntimeServices.SetProperty(cp, "a", cn);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(co, "color", cp), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, co)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float cq = 0;
				object cr = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cs = UnityRuntimeServices.GetProperty(cr, "color");
				RuntimeServices.SetProperty(cs, "a", cq);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(cr, "color", cs), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, cr)});
			}
			
		}
		
		// Lamp 17 follows lichtswitch1 together with mainswitch.
		if (buttonnr == 17)
		{
			if (krakewerte.lichtswitch1 && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float ct = 1f;
				object cu = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cv = UnityRuntimeServices.GetProperty(cu, "color");
				RuntimeServices.SetProperty(cv, "a", ct);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(cu, "color", cv), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, cu)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float cw = 0;
				object cx = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object cy = UnityRuntimeServices.GetProperty(cx, "color");
				RuntimeServices.SetProperty(cy, "a", cw);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(cx, "color", cy), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, cx)});
			}
			
		}
		
		// Lamp 18 follows hubeng together with mainswitch. Lamps 1, 15 and 18 thus show the three
		// drives maineng, kreuzeng and hubeng.
		if (buttonnr == 18)
		{
			if (krakewerte.hubeng && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float cz = 1f;
				object da = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object db = UnityRuntimeServices.GetProperty(da, "color");
				RuntimeServices.SetProperty(db, "a", cz);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(da, "color", db), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, da)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float dc = 0;
				object dd = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object de = UnityRuntimeServices.GetProperty(dd, "color");
				RuntimeServices.SetProperty(de, "a", dc);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(dd, "color", de), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, dd)});
			}
			
		}
		
	}
	
	/// <summary>
	/// Empty entry point; Unity never calls it, and nothing in this class calls it.
	/// </summary>
	public virtual void  Main()
	{
	}
}
