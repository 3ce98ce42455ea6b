/*
 * Drives one glow light on a single material slot of this object's renderer, based on static
 * status flags held by krakewerte. Start caches the renderer's material array in themats and gives
 * the chosen slot its unlit look. Update then checks, every frame, the one condition picked by
 * buttonnr. It writes either the lit or the unlit look into that slot. All material access is
 * late-bound by member name through the UnityScript runtime helpers, so themats must already hold
 * the array when Update runs. Every condition for buttonnr 1 to 18 also requires
 * krakewerte.mainswitch, so clearing that flag darkens all such lights at once.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// Component for an object that has a renderer. Each instance watches one flag condition, chosen by
/// buttonnr, and lights one material slot, chosen by lichtID. The public fields can be set per
/// instance in the Inspector.
/// </summary>
[Serializable]
public class glow_button : MonoBehaviour
{
	/// <summary>
	/// Selects which condition Update evaluates. Only the values 1 to 18 are handled. With any
	/// other value no branch matches, so the material keeps exactly what Start gave it: lichtaus
	/// and its original color.
	/// </summary>
	public int buttonnr;
	/// <summary>
	/// Texture written into the _Illum property while the chosen condition holds. It is never used
	/// as the main texture.
	/// </summary>
	public Texture2D lichtan;
	/// <summary>
	/// Texture for the unlit state. Start assigns it as both the main texture and the _Illum
	/// texture. Update puts it back into _Illum whenever the condition fails. The main texture is
	/// not touched again after Start.
	/// </summary>
	public Texture2D lichtaus;
	/// <summary>
	/// Holds the array read from renderer.materials. Because it is typed as object, every later
	/// element access goes through runtime lookups by name. It is null until Start runs.
	/// </summary>
	public object themats;
	/// <summary>
	/// Zero-based index into themats of the material this light controls. It must be below the
	/// renderer's material count, so the default of 1 needs at least two materials. A renderer with
	/// a single material needs 0 here, because an index past the end makes the element lookup throw
	/// on first access.
	/// </summary>
	public int lichtID;
	
	/// <summary>
	/// Sets both buttonnr and lichtID to 1 as defaults. Values serialized on the component in a
	/// scene or prefab are applied after construction and replace these.
	/// </summary>
	public glow_button() 
	{
		buttonnr = 1;
		lichtID = 1;
	}
	
	/// <summary>
	/// Runs once before the first Update and needs a Renderer on the same GameObject. It leaves the
	/// slot with the unlit textures but does not change the slot's color; the first Update sets
	/// that.
	/// </summary>
	public virtual void  Start()
	{
		// Reading renderer.materials gives this renderer its own material instances. Texture and
		// color changes made here and in Update therefore show only on this object, not on others
		// that share the same material assets. The array is read once here and reused every frame.
		themats = renderer.materials;
		// Looks up element lichtID of themats by name and assigns lichtaus as its main texture, so
		// the slot starts in the unlit look.
		RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "mainTexture", lichtaus);
		// Calls SetTexture on the same element with the property name "_Illum". This is the
		// texture property that Update later switches between lichtan and lichtaus.
		UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
	}
	
	/// <summary>
	/// Runs every frame and rewrites the slot even when no flag has changed. The buttonnr checks
	/// are separate if statements, but buttonnr holds a single value, so at most one block runs per
	/// frame. Each block computes one boolean from krakewerte. It then applies either the lit look
	/// (lichtan, white, alpha 1) or the unlit look (lichtaus, gray 0.4, alpha 0).
	/// </summary>
	public virtual void  Update()
	{
		// Button 1 is lit only while both maineng and mainswitch are true. For example, maineng
		// true with mainswitch false takes the else branch and shows the unlit look.
		if (buttonnr == 1)
		{
			if (krakewerte.maineng && krakewerte.mainswitch)
			{
				// Lit look, first step: the _Illum texture becomes lichtan.
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				// Replaces the whole color with Color.white, which is (1, 1, 1, 1). The next steps
				// then set the alpha through the same read-modify-write path the unlit branch
				// needs.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				// Fetches the material element again into a local, so that the same object can be
				// named in the write-back list below.
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				// Color is a struct, so this returns a boxed copy of material.color. Changing the
				// copy does not by itself change the material.
				object color = UnityRuntimeServices.GetProperty(material, "color");
				// Sets the a field on the boxed copy only. The material still holds its previous
				// color at this point.
				RuntimeServices.SetProperty(color, "a", alpha);
				// Writes the changes back: the modified color into material.color, then the
				// material into themats at index lichtID. Without this call the alpha change would
				// stay on the copy and be lost. Material is a reference type, so the second step
				// stores the same object back into the same slot.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				// Unlit look, first step: the _Illum texture goes back to lichtaus.
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				// Uses the three-argument Color constructor, which gives alpha 1. The steps below
				// replace that alpha, so after the write-back the material holds (0.4, 0.4, 0.4,
				// 0).
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				// Alpha 0 for the unlit state. It reaches the material only through the
				// write-back, exactly as in the lit branch.
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				// Same write-back as in the lit branch. Removing it would leave the material at
				// the opaque gray (0.4, 0.4, 0.4, 1) set a few lines above.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 2 follows mainswitch alone, so it is the one light that is lit whenever the
		// master flag is set, whatever the other flags are.
		if (buttonnr == 2)
		{
			if (krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 3 is lit while excenteroben is true and mainswitch is set.
		if (buttonnr == 3)
		{
			if (krakewerte.excenteroben && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 4 is the inverse of button 3 under mainswitch. With mainswitch true exactly one
		// of the two is lit: excenteroben false lights 4 and darkens 3. With mainswitch false both
		// are dark.
		if (buttonnr == 4)
		{
			if (!krakewerte.excenteroben && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				// This branch covers two cases for button 4: excenteroben true, or mainswitch
				// false.
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Buttons 5 to 12 each follow one of the flags modus1an to modus8an, in that order, each
		// combined with mainswitch. Button 5 uses modus1an.
		if (buttonnr == 5)
		{
			if (krakewerte.modus1an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 6 uses modus2an. As in every block, texture, color and alpha are all rewritten
		// each frame, so a change made to this material by other code is overwritten on the next
		// frame.
		if (buttonnr == 6)
		{
			if (krakewerte.modus2an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 7 uses modus3an together with mainswitch.
		if (buttonnr == 7)
		{
			if (krakewerte.modus3an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 8 uses modus4an together with mainswitch.
		if (buttonnr == 8)
		{
			if (krakewerte.modus4an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				// The unlit gray and the alpha are fixed values repeated in each of the eighteen
				// else branches. Changing the unlit look means editing every one of them.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 9 uses modus5an together with mainswitch.
		if (buttonnr == 9)
		{
			if (krakewerte.modus5an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 10 uses modus6an together with mainswitch.
		if (buttonnr == 10)
		{
			if (krakewerte.modus6an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 11 uses modus7an together with mainswitch.
		if (buttonnr == 11)
		{
			if (krakewerte.modus7an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 12 uses modus8an, the last of the mode flags, together with mainswitch.
		if (buttonnr == 12)
		{
			if (krakewerte.modus8an && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				// The write-back also stores the material into themats, so the cached array keeps
				// referring to the material that now carries the new alpha.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 13 is lit while buegeloffen is false. A true buegeloffen therefore darkens it
		// even when mainswitch is set.
		if (buttonnr == 13)
		{
			if (!krakewerte.buegeloffen && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				// Reached when buegeloffen is true or mainswitch is false.
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 14 follows excenterdreh together with mainswitch.
		if (buttonnr == 14)
		{
			if (krakewerte.excenterdreh && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 15 follows kreuzeng together with mainswitch. Button 16 below treats a false
		// kreuzeng as one of its triggers, so with mainswitch set a dark 15 always means a lit 16.
		if (buttonnr == 15)
		{
			if (krakewerte.kreuzeng && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 16 is lit when mainswitch is set and at least one of these holds: notaus true,
		// hubeng false, kreuzeng false, or maineng false. Example: mainswitch true, notaus false,
		// hubeng true, kreuzeng true, maineng false gives lit. It goes dark only when mainswitch
		// is false, or when notaus is false and hubeng, kreuzeng and maineng are all true.
		if (buttonnr == 16)
		{
			// The parentheses matter: mainswitch is required for every trigger. Without them, a
			// true notaus would light the button with mainswitch cleared.
			if (krakewerte.mainswitch && (krakewerte.notaus || !krakewerte.hubeng || !krakewerte.kreuzeng || !krakewerte.maineng))
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				// Unlit look for button 16, the one state in which all four of its triggers are
				// absent or mainswitch is off.
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 17 follows lichtswitch1 together with mainswitch.
		if (buttonnr == 17)
		{
			if (krakewerte.lichtswitch1 && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
		// Button 18 follows hubeng together with mainswitch. With mainswitch set, a dark 18 means
		// hubeng is false, which is one of button 16's triggers, so 16 is then lit.
		if (buttonnr == 18)
		{
			if (krakewerte.hubeng && krakewerte.mainswitch)
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtan}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", UnityEngine.Color.white);
				float alpha = 1f;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
			else
			{
				UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "SetTexture", new object[] {"_Illum", lichtaus}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] {lichtID}), "color", new UnityEngine.Color(0.4f, 0.4f, 0.4f));
				float alpha = 0;
				object material = RuntimeServices.GetSlice(this, "themats", new object[] {lichtID});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				// Last write-back in Update. In a frame where no buttonnr value matched, Update
				// ends without touching the material.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(themats, lichtID, material)});
			}
			
		}
		
	}
	
	public virtual void  Main()
	{
	}
}
