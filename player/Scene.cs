// The player's scene building: each ride's scene (Krake.cs, Fc.cs, Platte.cs) is made in code from
// these helpers, with blank placeholders named after their field for textures, styles, clips and
// materials.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

public static partial class Scene
{
	public static readonly string[] rides = { "krake", "fc", "platte" };

	// Builds the ride in a fresh engine and lets Awake run, as loading the scene in a fresh
	// program does.
	public static void Build(string ride)
	{
		Fresh();
		switch (ride)
		{
			case "krake": Krake(); break;
			case "fc": Fc(); break;
			case "platte": Platte(); break;
			default: throw new ArgumentException("no scene " + ride + "; the scenes are " + string.Join(", ", rides));
		}
		Engine.Loaded();
	}

	// Each script's static fields as the program starts, read before the first scene runs.
	static readonly (FieldInfo field, object value)[] statics = typeof(werte).Assembly.GetTypes()
		.SelectMany(t => { RuntimeHelpers.RunClassConstructor(t.TypeHandle); return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic); })
		.Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToArray();

	// Empties the engine and sets every script's static state back to its start.
	public static void Fresh()
	{
		Engine.Reset();
		UnityEngine.Random.InitState(1);
		foreach ((FieldInfo field, object value) in statics) field.SetValue(null, value is Array a ? a.Clone() : value);
	}

	public static GameObject Obj(string name, GameObject parent = null)
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.parent = parent.transform;
		return g;
	}

	public static GameObject Obj(string name, Vector3 position, GameObject parent = null)
	{
		GameObject g = Obj(name, parent);
		g.transform.localPosition = position;
		return g;
	}

	// Adds a component and fills its empty inspector fields with placeholders named after them.
	public static T Add<T>(GameObject g) where T : Component
	{
		T c = g.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.GetValue(c) != null) continue;
			object blank = Blank(f.FieldType, f.Name);
			if (blank != null) f.SetValue(c, blank);
		}
		return c;
	}

	static object Blank(Type type, string name)
	{
		if (type == typeof(Texture2D) || type == typeof(Texture)) return Tex(name);
		if (type == typeof(GUIStyle)) return new GUIStyle { name = name };
		if (type == typeof(AudioClip)) return Clip(name);
		if (type == typeof(Material)) return Mat(name);
		if (type == typeof(Flare)) return new Flare { name = name };
		if (type.IsArray && type.GetElementType() == typeof(Material)) return new Material[0];
		return null;
	}

	public static Texture2D Tex(string name) { return new Texture2D(1, 1) { name = name }; }
	public static AudioClip Clip(string name, float length = 1) { return new AudioClip { name = name, length = length }; }
	public static Material Mat(string name) { return new Material(Shader.Find("Diffuse")) { name = name }; }

	// A sound on its own object, with a clip named after it.
	public static AudioSource Sound(GameObject g, float length = 1, bool loop = false)
	{
		AudioSource a = g.AddComponent<AudioSource>();
		a.clip = Clip(g.name, length);
		a.loop = loop;
		return a;
	}

	// A renderer with one material a slot, named after the object and the slot.
	public static Renderer Materials(GameObject g, int slots)
	{
		Renderer r = g.AddComponent<MeshRenderer>();
		r.sharedMaterials = Enumerable.Range(0, slots).Select(i => Mat(g.name + "_" + i)).ToArray();
		return r;
	}

	public static HingeJoint Hinge(GameObject g, Vector3 axis, float force = 100)
	{
		g.AddComponent<Rigidbody>();
		HingeJoint h = g.AddComponent<HingeJoint>();
		h.axis = axis;
		h.motor = new JointMotor { force = force };
		return h;
	}

	public static Animation Anim(GameObject g, params string[] clips)
	{
		Animation a = g.AddComponent<Animation>();
		foreach (string clip in clips) a[clip].length = 1;
		return a;
	}
}
