// Stand-in for Unity's built-in components and assets that the scripts use: lights, audio,
// animation, renderers and materials, particles, lens flares, joints, rigidbodies, cameras. They
// keep their values; Engine's frame advances animations, audio, particles and hinge motors.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum LightShadows { None, Hard, Soft }
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum QueueMode { CompleteOthers, PlayNow }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public class Light : Behaviour
	{
		public Color color = Color.white;
		public float intensity = 1;
		public LightShadows shadows;
	}

	public class AudioClip : Object
	{
		public float length = 1;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1, volume = 1, time;
		public bool loop;
		readonly List<float> oneShots = new List<float>();
		public bool isPlaying { get; private set; }
		public void Play() { if (clip == null) return; time = 0; isPlaying = true; }
		public void Stop() { isPlaying = false; time = 0; }
		public void PlayOneShot(AudioClip shot) { if (shot != null) oneShots.Add(shot.length); }
		/// <summary>
		/// The volume scale is ignored here, while in Unity it scales the one-shot's volume.
		/// </summary>
		public void PlayOneShot(AudioClip shot, float volumeScale) { PlayOneShot(shot); }
		public bool oneShotPlaying { get { return oneShots.Count > 0; } }

		internal void Advance(float dt)
		{
			for (int i = oneShots.Count - 1; i >= 0; i--) if ((oneShots[i] -= dt) <= 0) oneShots.RemoveAt(i);
			if (!isPlaying) return;
			time += dt * Math.Abs(pitch);
			if (time >= clip.length) { if (loop) time -= clip.length; else Stop(); }
		}
	}

	public class AnimationState
	{
		public string name;
		public float length = 1, time, speed = 1;
		public bool enabled;
		public WrapMode wrapMode;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		readonly Queue<string> queued = new Queue<string>();
		public WrapMode wrapMode;

		// A clip the scene did not set up plays for one second.
		public AnimationState this[string clip]
		{
			get
			{
				AnimationState s;
				// Any clip name gets a state here, while Unity's indexer returns null for a clip
				// the component does not have.
				if (!states.TryGetValue(clip, out s)) states[clip] = s = new AnimationState { name = clip };
				return s;
			}
		}

		public bool isPlaying { get { return states.Values.Any(s => s.enabled); } }
		public bool IsPlaying(string clip) { return this[clip].enabled; }
		public string playing { get { return string.Join(",", states.Values.Where(s => s.enabled).Select(s => s.name)); } }

		public bool Play(string clip)
		{
			foreach (AnimationState s in states.Values) s.enabled = false;
			queued.Clear();
			AnimationState st = this[clip];
			st.enabled = true;
			st.time = 0;
			return true;
		}

		/// <summary>
		/// There is no fade here: the clip starts at once and the others stop, while Unity blends
		/// their weights over a fade time.
		/// </summary>
		public void CrossFade(string clip) { Play(clip); }

		public void PlayQueued(string clip, QueueMode mode)
		{
			if (mode == QueueMode.PlayNow || !isPlaying) Play(clip);
			else queued.Enqueue(clip);
		}

		internal void Advance(float dt)
		{
			foreach (AnimationState s in states.Values.Where(s => s.enabled).ToArray())
			{
				s.time += dt * s.speed;
				WrapMode w = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
				if (s.time < s.length) continue;
				// PingPong wraps back to the start as Loop does here, while Unity plays the clip
				// backwards and forwards.
				if (w == WrapMode.Loop || w == WrapMode.PingPong) s.time -= s.length;
				else if (w != WrapMode.ClampForever) s.enabled = false;
			}
			if (!isPlaying && queued.Count > 0) { AnimationState next = this[queued.Dequeue()]; next.enabled = true; next.time = 0; }
		}
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a shader here, while Unity returns null for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Shader shader;
		public readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		public readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

		public Material(Shader shader) { this.shader = shader; }

		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			textures = new Dictionary<string, Texture>(source.textures);
			colors = new Dictionary<string, Color>(source.colors);
			floats = new Dictionary<string, float>(source.floats);
			offsets = new Dictionary<string, Vector2>(source.offsets);
			scales = new Dictionary<string, Vector2>(source.scales);
		}

		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
		public void SetTexture(string property, Texture t) { textures[property] = t; }
		public Texture GetTexture(string property) { Texture t; return textures.TryGetValue(property, out t) ? t : null; }
		public void SetColor(string property, Color c) { colors[property] = c; }
		public Color GetColor(string property) { Color c; return colors.TryGetValue(property, out c) ? c : Color.white; }
		public void SetFloat(string property, float f) { floats[property] = f; }
		public float GetFloat(string property) { float f; return floats.TryGetValue(property, out f) ? f : 0; }
		public void SetTextureOffset(string property, Vector2 v) { offsets[property] = v; }
		public Vector2 GetTextureOffset(string property) { Vector2 v; return offsets.TryGetValue(property, out v) ? v : Vector2.zero; }
		public void SetTextureScale(string property, Vector2 v) { scales[property] = v; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material[] sharedMaterials = new Material[0];
		public Material sharedMaterial { get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; } set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; } }
		// This renderer's own materials: the stand-in hands each renderer its own set, so the
		// shared ones serve as its instances.
		public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
		public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
	}

	public class MeshRenderer : Renderer { }

	public class Mesh : Object
	{
		public int vertexCount;

		public void CombineMeshes(CombineInstance[] combine)
		{
			// Only the vertex counts are summed: the transforms are ignored and no geometry is
			// built, unlike Unity's CombineMeshes.
			vertexCount = combine.Where(c => c.mesh != null).Sum(c => c.mesh.vertexCount);
		}
	}

	public struct CombineInstance
	{
		public Mesh mesh;
		public Matrix4x4 transform;
	}

	public class MeshFilter : Component
	{
		public Mesh sharedMesh;
		public Mesh mesh { get { return sharedMesh; } set { sharedMesh = value; } }
	}

	public struct Particle
	{
		public float energy;
	}

	public class ParticleEmitter : Component
	{
		public bool emit, enabled = true;
		public float minEmission = 10, maxEmission = 10, minEnergy = 1, maxEnergy = 1;
		public Vector3 rndVelocity;
		readonly List<float> energies = new List<float>();
		float due;
		public int particleCount { get { return energies.Count; } }
		public Particle[] particles { get { return energies.Select(e => new Particle { energy = e }).ToArray(); } }

		internal void Advance(float dt)
		{
			for (int i = energies.Count - 1; i >= 0; i--) if ((energies[i] -= dt) <= 0) energies.RemoveAt(i);
			if (!emit || !enabled) return;
			// The rate and the energy are the midpoints of their ranges with no randomness, while
			// Unity picks them at random between min and max; e.g. emission 10 to 20 adds 15 ×
			// 0.02 = 0.3 to due each frame, so one particle comes on the fourth frame and 0.2
			// carries over.
			for (due += (minEmission + maxEmission) / 2 * dt; due >= 1; due--) energies.Add((minEnergy + maxEnergy) / 2);
		}
	}

	public class ParticleAnimator : Component
	{
		public float sizeGrow;
	}

	public class Flare : Object { }

	public class LensFlare : Behaviour
	{
		public float brightness = 1;
		public Color color = Color.white;
		public Flare flare;
	}

	public struct JointMotor
	{
		public float targetVelocity, force;
	}

	public struct JointLimits
	{
		public float min, max;
	}

	public class Rigidbody : Component
	{
		public float mass = 1, drag, angularDrag = 0.05f;
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody;
		public Vector3 anchor, axis = Vector3.right;
	}

	public class HingeJoint : Joint
	{
		public JointMotor motor;
		public JointLimits limits;
		public bool useMotor, useLimits;
		public float angle { get; internal set; }

		// Turns the object about its axis at the motor's targetVelocity; limits hold the angle inside them, motor or not.
		internal void Advance(float dt)
		{
			// The motor turns at targetVelocity at once for any force above zero, whatever the
			// mass, while Unity's motor accelerates under its force.
			float next = useMotor && motor.force > 0 ? angle + motor.targetVelocity * dt : angle;
			if (useLimits) next = Mathf.Clamp(next, limits.min, limits.max);
			transform.Rotate(axis, next - angle);
			angle = next;
		}
	}

	public class ConfigurableJoint : Joint
	{
		public Vector3 secondaryAxis;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60, orthographicSize = 5;

		public static Camera main
		{
			get
			{
				// This matches the tag or the name "Main Camera", while Unity's Camera.main goes
				// by the MainCamera tag only.
				return Engine.objects.Where(g => g.active && (g.tag == "MainCamera" || g.name == "Main Camera"))
					.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
			}
		}

		// Viewport: x and y 0..1 across the view, z the distance in front of the camera.
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float h = Mathf.Sin(fieldOfView * 0.5f * Mathf.Deg2Rad) / Mathf.Cos(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float w = h * Screen.width / Screen.height;
			return new Vector3(0.5f + local.x / (local.z * w * 2), 0.5f + local.y / (local.z * h * 2), local.z);
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	// Loads a file; an .ogg gives a clip named after it.
	public class WWW
	{
		public readonly string url;
		public WWW(string url) { this.url = url; }
		public AudioClip audioClip
		{
			get
			{
				string path = url.StartsWith("file://") ? url.Substring(7) : url;
				// The clip is only named after the file: it holds no audio and keeps the
				// one-second length, unlike a clip that Unity decodes.
				return System.IO.File.Exists(path) ? new AudioClip { name = System.IO.Path.GetFileNameWithoutExtension(path) } : null;
			}
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
		public static Color fogColor;
		public static bool fog;
	}
}
