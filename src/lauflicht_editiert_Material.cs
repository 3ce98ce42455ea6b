/*
 * Drives a running-light effect on one renderer. Each frame it reads global switches from werte,
 * puts an on or off material from this.materials into slot z of the renderer's shared material
 * array, and then sets the texture and color alpha of the material in slot i. While the switch for
 * the configured lichtgruppe is on, slot i cycles through frames at a rate derived from
 * werte.lauflichtspeed, with alpha 0.6 or 0.9. While it is off, slot i gets originaltextur and
 * alpha 0. Groups 3 and 5 to 8 also count as off while werte.strobe is set, and the array is
 * always read from the renderer, changed and assigned back, because the sharedMaterials getter
 * returns a copy of the array.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using System;

/// <summary>
/// Unity component whose settings come from the inspector; Update does all the work every frame, so
/// a change to a werte switch shows on the next frame.
/// </summary>
[System.Serializable]
public class lauflicht_editiert_Material : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Texture put on the material in slot i while the group's switch is off.
	/// </summary>
	public Texture2D originaltextur;
	/// <summary>
	/// Animation textures cycled on slot i while the group is on; it must hold at least one entry
	/// then, because the frame index is taken modulo its length and a zero length throws
	/// DivideByZeroException.
	/// </summary>
	public Texture2D[] frames;
	/// <summary>
	/// Overwritten at the start of every Update with werte.lauflichtspeed / 5 before anything reads
	/// it, so the inspector value is never the rate the animation uses. Example: a speed of 50
	/// gives 10 frames per second.
	/// </summary>
	public float framesPerSecond = 10.0f;
	/// <summary>
	/// Slot in the renderer's shared material array whose texture and color alpha Update changes;
	/// it must be a valid index into that array, or the slice lookups throw.
	/// </summary>
	public int i = 1;
	/// <summary>
	/// Selects which of the eight werte switches (modus1an to modus8an) drives this object; a value
	/// outside 1 to 8 matches no block, so Update then only recomputes framesPerSecond.
	/// </summary>
	public int lichtgruppe = 1;
	/// <summary>
	/// Materials for slot z: entry 0 is used while the group is off and entry 1 while it is on, so
	/// the array needs at least two entries.
	/// </summary>
	public Material[] materials;
	/// <summary>
	/// Holds the renderer's material array between reading it and writing it back; because it is
	/// typed object, the element write goes through the runtime's SetSlice and the write-back needs
	/// a coercion to Material[].
	/// </summary>
	public object mats;
	/// <summary>
	/// Slot in the renderer's shared material array that is replaced with materials[0] or
	/// materials[1] every frame; it must be a valid index into that array.
	/// </summary>
	public int z;
	
	public virtual void Start()
	{
		int index = 0;
		index = index % materials.Length;
	}
	
	/// <summary>
	/// Runs once per frame through eight separate if blocks, one per lichtgruppe value; only the
	/// block whose number equals lichtgruppe does work. All blocks repeat the same steps, so a
	/// change to one usually has to be made in the other seven as well.
	/// </summary>
	public virtual void Update()
	{
		// Recomputed every frame, so a new werte.lauflichtspeed takes effect at once; since the
		// frame index is Time.time times this rate, a rate change makes the shown frame jump
		// rather than continue from the current one.
		framesPerSecond = werte.lauflichtspeed / 5;
		int index = 0;
		// This local hides the materials field, which is why the field is written as
		// this.materials below; the local holds a second copy of the renderer's array, typed
		// object, so indexing it goes through the runtime's GetSlice.
		object materials = default(object);
		int materialIndex = default(int);
		// Group 1 is on only when werte.modus1an is set; werte.strobe plays no part here, nor in
		// groups 2 and 4.
		if (lichtgruppe == 1)
		{
			if (werte.modus1an == true)
			{
				// 1 picks the on material, this.materials[1], for slot z.
				materialIndex = 1;
				// The getter returns a fresh array, so the slot change below reaches the renderer
				// only through the assignment that follows it.
				mats = renderer.sharedMaterials;
				// Performs mats[z] = this.materials[materialIndex]; the runtime finds the member
				// by the string "mats", so renaming the field breaks this call at run time, not at
				// compile time.
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				// Writing the array back is what actually places the material into slot z on the
				// renderer.
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				// Reads the array again so that slot i is looked up after slot z was replaced;
				// when i equals z, the material edited below is this.materials[1] itself.
				materials = renderer.sharedMaterials;
				// Example: at Time.time 2.35 with 10 frames per second this gives 23; with 8
				// frames the next line gives 23 % 8 = 7, so frames[7] is shown and the cycle
				// repeats every 0.8 seconds.
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				// Sets mainTexture on the shared material object in slot i, so every renderer that
				// uses the same material shows the same frame.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				// Groups 1 and 2 use alpha 0.6 when on; groups 3 to 8 use 0.9.
				float alpha = 0.6f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				// Color is a value type, so this read returns a copy; setting a on it changes only
				// the copy until the values are pushed back.
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				// Writes the changed color back into material.color and the material back into
				// slot i of the local array; without this step the alpha change would be lost.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				// Off: 0 picks this.materials[0] for slot z. No frame index is computed here, so
				// when the group is switched on again the frame shown depends only on Time.time,
				// not on how long it was off.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				// Puts originaltextur on slot i in place of the last animation frame.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				// Color alpha goes to zero while off; what that looks like depends on whether the
				// shader of slot i uses color alpha.
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 2 repeats group 1 step for step, driven by werte.modus2an, with alpha 0.6 when on.
		if (lichtgruppe == 2)
		{
			if (werte.modus2an == true)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				float alpha = 0.6f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 3 also counts as off while werte.strobe is set, so strobe overrides modus3an and
		// puts originaltextur with alpha 0 on slot i.
		if (lichtgruppe == 3)
		{
			if (werte.modus3an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				// From group 3 onward the on alpha is 0.9.
				float alpha = 0.9f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				// Reached both when modus3an is off and when strobe is set; both cases leave slot
				// i the same.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 4 ignores werte.strobe, like groups 1 and 2, and uses alpha 0.9 when on.
		if (lichtgruppe == 4)
		{
			if (werte.modus4an == true)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				float alpha = 0.9f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 5, like groups 3, 6, 7 and 8, is off whenever werte.strobe is set, whatever
		// modus5an holds.
		if (lichtgruppe == 5)
		{
			if (werte.modus5an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				// Same modulo as the other groups: frames must not be empty while this group is
				// on.
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				float alpha = 0.9f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 6 follows the same strobe rule, driven by werte.modus6an.
		if (lichtgruppe == 6)
		{
			if (werte.modus6an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				float alpha = 0.9f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 7 follows the same strobe rule, driven by werte.modus7an.
		if (lichtgruppe == 7)
		{
			if (werte.modus7an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				float alpha = 0.9f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
		// Group 8 is the last block; any lichtgruppe above 8 leaves the renderer untouched.
		if (lichtgruppe == 8)
		{
			if (werte.modus8an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				// As in every block, slot z is replaced before slot i is read, so the order of
				// these steps matters when z equals i.
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				index = (int)(Time.time * framesPerSecond);
				index = index % frames.Length;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", frames[index]);
				float alpha = 0.9f;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				// Pushes the 0.9 alpha back into the material in slot i, as in the blocks above.
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				RuntimeServices.SetSlice(this, "mats", new object[]{z, this.materials[materialIndex]});
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(mats, typeof(Material[])));
				materials = renderer.sharedMaterials;
				renderer.sharedMaterials = ((Material[])RuntimeServices.Coerce(materials, typeof(Material[])));
				// Off state for group 8: originaltextur on slot i, followed by alpha 0.
				RuntimeServices.SetProperty(RuntimeServices.GetSlice(materials, string.Empty, new object[]{i}), "mainTexture", originaltextur);
				int alpha = 0;
				object material = RuntimeServices.GetSlice(materials, string.Empty, new object[]{i});
				object color = UnityRuntimeServices.GetProperty(material, "color");
				RuntimeServices.SetProperty(color, "a", alpha);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.SliceValueTypeChange(materials, i, material)});
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	/// <summary>
	/// Sets the same defaults as the field initializers; when the component is loaded from a scene,
	/// Unity's serialization then replaces them with the saved inspector values.
	/// </summary>
	public lauflicht_editiert_Material() : base()
	{
		framesPerSecond = 10.0f;
		i = 1;
		lichtgruppe = 1;
	}
}
