/// <summary>
/// Drives an animated light effect on one renderer once per physics step, for one of eight light
/// groups chosen by lichtgruppe. Each step reads the speed and that group's on flag from werte,
/// then writes materials[1] (on) or materials[0] (off) into slot z of the renderer's shared
/// material array. While on, the material in slot i gets the frame from frames chosen by elapsed
/// time and an alpha of 0.6 or 0.9. While off, it gets originaltextur and alpha 0. Groups 3 and 5
/// to 8 also count as off while werte.strobe is set.
/// </summary>
[System.Serializable]
public class lauflicht_editiert_Material_optimiert : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Texture put back on the material in slot i while the group is off; it is rewritten every
	/// step, not only when the group switches off.
	/// </summary>
	public UnityEngine.Texture2D originaltextur;
	/// <summary>
	/// Animation frames cycled while the group is on. The array must hold at least one texture,
	/// because the frame index is taken modulo its length.
	/// </summary>
	public UnityEngine.Texture2D[] frames;
	/// <summary>
	/// Overwritten at the start of every FixedUpdate from werte.lauflichtspeed, so a value set here
	/// or in the Inspector only lasts until the first physics step.
	/// </summary>
	public float framesPerSecond = 10f;
	/// <summary>
	/// Slot in the renderer's material array whose mainTexture and color alpha are animated. It
	/// must be a valid index into sharedMaterials.
	/// </summary>
	public int i = 1;
	/// <summary>
	/// Selects which werte flag, modus1an to modus8an, controls this object. Values outside 1 to 8
	/// match no branch, so FixedUpdate then changes only framesPerSecond.
	/// </summary>
	public int lichtgruppe = 1;
	/// <summary>
	/// Pair of materials swapped into slot z: entry 0 while off and entry 1 while on. The array
	/// therefore needs at least two entries.
	/// </summary>
	public UnityEngine.Material[] materials;
	/// <summary>
	/// Holds the renderer's material array between reading it and writing it back. It is typed as
	/// object, so the slot write goes through the runtime's SetSlice call.
	/// </summary>
	public object mats;
	/// <summary>
	/// Slot in the renderer's material array that is replaced by materials[0] or materials[1]. If
	/// it equals i, the texture and alpha changes below are written into the material that was just
	/// swapped in.
	/// </summary>
	public int z;
	public virtual void Start()
	{
		int index = 0;
		index %= materials.Length;
	}
	/// <summary>
	/// Runs once per fixed time step, so the frame choice and the material swap follow physics
	/// timing rather than rendered frames. Each of the eight group blocks repeats the same steps
	/// with a different flag and alpha.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// Speed divided by five gives frames per second; for example, a speed of 50 gives 10
		// frames per second. Whether the division truncates depends on the type of lauflichtspeed.
		framesPerSecond = werte.lauflichtspeed / 5;
		int index;
		index = default(int);
		// Typed as object so that element access and property writes below can go through the
		// runtime's GetSlice and SetProperty calls.
		object material = default(object);
		int materialIndex;
		// Group 1 follows modus1an alone. Unlike groups 3 and 5 to 8, it ignores werte.strobe.
		if (lichtgruppe == 1)
		{
			if (werte.modus1an == true)
			{
				// 1 selects the on material from materials.
				materialIndex = 1;
				// Unity's sharedMaterials getter returns a new array, so the slot change below
				// takes effect only when the array is assigned back to the renderer.
				mats = renderer.sharedMaterials;
				// Runtime form of mats[z] = materials[materialIndex].
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				// Writes the array back. It casts directly when mats already is a Material[], and
				// otherwise converts it through the runtime's Coerce.
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				// Reads a fresh array that now contains the material placed at slot z. Its entries
				// refer to the shared Material objects, so edits made through them reach the
				// materials themselves.
				material = renderer.sharedMaterials;
				// Frame number from elapsed game time. At Time.time 2.35 s and 10 frames per
				// second, this is (int)23.5 = 23.
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				// Wraps the frame number into the frames array. With 8 frames, 23 % 8 = 7, and at
				// 10 frames per second the cycle restarts every 0.8 s.
				index %= frames.Length;
				// Assigns the unchanged array back. The texture and colour edits below act on the
				// Material objects, not on the array.
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				// Runtime form of material[i].mainTexture = frames[index]. This changes the shared
				// Material, so every renderer that uses it shows the same frame.
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				// Groups 1 and 2 use alpha 0.6 while on; groups 3 to 8 use 0.9.
				float value = 0.6f;
				// GetSlice with an empty name reads element i of the array held in material.
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				// color is a struct, so this yields a copy, and setting its alpha alone does not
				// touch the material.
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				// Writes the edited colour back to material[i].color and puts that element back
				// into slot i. Without this step, the alpha change would be lost.
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Off state: 0 selects the off material for slot z, and no frame index is
				// computed.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				// Restores the static texture on slot i while the group is off.
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				// Alpha 0 is used while off, in every group.
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				// Same write-back as in the on branch, here storing alpha 0 into
				// material[i].color.
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 2 takes the same steps as group 1, driven by modus2an and also without a strobe
		// check.
		if (lichtgruppe == 2)
		{
			if (werte.modus2an == true)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				// Every group takes the frame from the global Time.time. Objects with the same
				// frames length and speed therefore show the same frame at the same moment,
				// regardless of when each was enabled.
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				// Same 0.6 alpha as group 1.
				float value = 0.6f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 3 needs modus3an and strobe off. While werte.strobe is set, the off branch runs,
		// so the group shows originaltextur at alpha 0 even when modus3an is true.
		if (lichtgruppe == 3)
		{
			if (werte.modus3an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				// From group 3 on, the on alpha is 0.9.
				float value = 0.9f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Reached when modus3an is false or when strobe is on.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 4 follows modus4an alone, like groups 1 and 2, but uses the 0.9 alpha of the later
		// groups.
		if (lichtgruppe == 4)
		{
			if (werte.modus4an == true)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				// Same 0.9 alpha as group 3.
				float value = 0.9f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Off branch for group 4, reached only when modus4an is false, since strobe is not
				// checked here.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 5, like group 3, is on only when modus5an is true and strobe is off.
		if (lichtgruppe == 5)
		{
			if (werte.modus5an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				float value = 0.9f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Reached when modus5an is false or when strobe is on.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 6 follows the same strobe-gated rule, with modus6an.
		if (lichtgruppe == 6)
		{
			if (werte.modus6an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				// Same shared-material write as in the other groups. Renderers in different groups
				// that share one Material would overwrite each other's texture within the same
				// step.
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				float value = 0.9f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Reached when modus6an is false or when strobe is on.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 7 follows the same strobe-gated rule, with modus7an.
		if (lichtgruppe == 7)
		{
			if (werte.modus7an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				// Shows frame index of frames on slot i, exactly as in groups 1 to 6.
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				float value = 0.9f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Reached when modus7an is false or when strobe is on.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
		// Group 8, the last group, follows the same strobe-gated rule with modus8an. Because
		// lichtgruppe holds one value, at most one of the eight blocks runs per step.
		if (lichtgruppe == 8)
		{
			if (werte.modus8an == true && !werte.strobe)
			{
				materialIndex = 1;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				index = (int)(UnityEngine.Time.time * framesPerSecond);
				// With a single frame in frames, the index is always 0, so the on state shows one
				// still texture at alpha 0.9.
				index %= frames.Length;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)frames[index]);
				float value = 0.9f;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
			else
			{
				// Reached when modus8an is false or when strobe is on.
				materialIndex = 0;
				mats = renderer.sharedMaterials;
				Boo.Lang.Runtime.RuntimeServices.SetSlice(this, "mats", new object[] {z, materials[materialIndex]});
				renderer.sharedMaterials = mats as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(mats, typeof(UnityEngine.Material[]));
				material = renderer.sharedMaterials;
				renderer.sharedMaterials = material as UnityEngine.Material[] ?? (UnityEngine.Material[])Boo.Lang.Runtime.RuntimeServices.Coerce(material, typeof(UnityEngine.Material[]));
				// While off, the texture and alpha are rewritten every step, not only when the
				// group switches from on to off.
				Boo.Lang.Runtime.RuntimeServices.SetProperty (Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i}), "mainTexture", (object)originaltextur);
				int value = 0;
				object target = Boo.Lang.Runtime.RuntimeServices.GetSlice(material, string.Empty, new object[] {i});
				object recv = UnityScript.Lang.UnityRuntimeServices.GetProperty(target, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty (recv, "a", (object)value);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges (new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(target, "color", recv), new UnityScript.Lang.UnityRuntimeServices.SliceValueTypeChange(material, i, target)});
			}
		}
	}
}
