// Stand-in for Unity's host: the frame loop (Engine.Step), Time, Input fed from outside, Screen,
// Application, Debug and Physics. One frame is 0.02 s.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<Exception> errors = new List<Exception>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		internal static bool loading;

		// Empties the scene and resets the clock, the input and the GUI. Until Loaded, components
		// are added without Awake, as a scene's are while its inspector values are read.
		public static void Reset()
		{
			loading = true;
			objects.Clear();
			errors.Clear();
			Time.frameCount = 0;
			Time.time = 0;
			Application.quitRequested = false;
			Input.Reset();
			GUI.Reset();
		}

		// The scene is built: Awake runs on each component of the active objects, in order.
		public static void Loaded()
		{
			loading = false;
			foreach (GameObject g in objects.ToArray().Where(g => g.active))
				foreach (Component c in g.components.ToArray()) Awake(c);
		}

		public static Type FindType(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name) ?? a.GetType("UnityEngine." + name)).FirstOrDefault(t => t != null);
		}

		internal static MethodInfo Message(Type type, string name)
		{
			MethodInfo m;
			if (messages.TryGetValue((type, name), out m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			return messages[(type, name)] = m;
		}

		// Runs a message as Unity does: an exception is logged and the frame goes on.
		internal static void Call(Component c, MethodInfo m, object[] args)
		{
			try { m.Invoke(c, args); }
			catch (TargetInvocationException e)
			{
				errors.Add(e.InnerException);
				Debug.Log(e.InnerException);
			}
		}

		static void Send(Component c, string name)
		{
			MethodInfo m = Message(c.GetType(), name);
			if (m != null) Call(c, m, null);
		}

		internal static void Awake(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || loading || b.awoken) return;
			b.awoken = true;
			Send(b, "Awake");
		}

		static IEnumerable<MonoBehaviour> Running()
		{
			return objects.ToArray().Where(g => g.active).SelectMany(g => g.components.OfType<MonoBehaviour>().ToArray()).Where(b => b.enabled && b.gameObject.active);
		}

		// One frame: Start, FixedUpdate, Update, LateUpdate, one OnGUI pass, then animations,
		// audio, particles and joints advance.
		public static void Step()
		{
			Time.frameCount++;
			Input.BeginFrame();
			foreach (MonoBehaviour b in Running().Where(b => !b.started).ToArray()) { b.started = true; Send(b, "Start"); }
			foreach (string message in new[] { "FixedUpdate", "Update", "LateUpdate" })
				foreach (MonoBehaviour b in Running()) Send(b, message);
			GUI.BeginFrame();
			foreach (MonoBehaviour b in Running()) { GUI.BeginBehaviour(); Send(b, "OnGUI"); }
			float dt = Time.deltaTime;
			foreach (GameObject g in objects.ToArray().Where(g => g.active))
				foreach (Component c in g.components.ToArray())
				{
					if (c is Animation) ((Animation)c).Advance(dt);
					else if (c is AudioSource) ((AudioSource)c).Advance(dt);
					else if (c is ParticleEmitter) ((ParticleEmitter)c).Advance(dt);
					else if (c is HingeJoint) ((HingeJoint)c).Advance(dt);
				}
			Time.time += dt;
			Input.EndFrame();
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return 0.02f; } }
		public static float fixedDeltaTime { get { return 0.02f; } }
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get { return time; } }
		public static int frameCount { get; internal set; }
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		None, Backspace, Tab, Return, Escape, Space,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow, DownArrow, RightArrow, LeftArrow
	}

	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>(), before = new HashSet<string>(), next = new HashSet<string>();
		static bool[] mouseNext = new bool[3], mouseHeld = new bool[3], mouseBefore = new bool[3];
		static Vector2 mouseNow, mouseThen;
		static float scrollNext, scroll;

		// Unity's name of a key: "q", "1", "space", "backspace", "tab", "left", ...
		public static string KeyName(KeyCode key)
		{
			string s = key.ToString().ToLowerInvariant();
			if (s.StartsWith("alpha")) return s.Substring(5);
			if (s.EndsWith("arrow")) return s.Substring(0, s.Length - 5);
			return s;
		}

		internal static void Reset()
		{
			held.Clear(); before.Clear(); next.Clear();
			mouseNext = new bool[3]; mouseHeld = new bool[3]; mouseBefore = new bool[3];
			mouseNow = mouseThen = Vector2.zero;
			scrollNext = scroll = 0;
		}

		// What the player types: keys and the mouse as they will stand in the next frame. The
		// mouse's position is in GUI coordinates (origin top left).
		public static void SetKey(string name, bool down) { if (down) next.Add(name.ToLowerInvariant()); else next.Remove(name.ToLowerInvariant()); }
		public static void SetMouse(float x, float y, bool button) { mouseNow = new Vector2(x, y); mouseNext[0] = button; }
		public static void Scroll(float delta) { scrollNext += delta; }
		public static Vector2 guiMouse { get { return mouseNow; } }

		internal static void BeginFrame()
		{
			held.Clear();
			held.UnionWith(next);
			mouseHeld = (bool[])mouseNext.Clone();
			scroll = scrollNext;
			scrollNext = 0;
		}

		internal static void EndFrame()
		{
			before.Clear();
			before.UnionWith(held);
			mouseBefore = (bool[])mouseHeld.Clone();
			mouseThen = mouseNow;
		}

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKeyDown(string name) { return held.Contains(name) && !before.Contains(name); }
		public static bool GetKeyUp(string name) { return !held.Contains(name) && before.Contains(name); }
		public static bool GetKey(KeyCode key) { return GetKey(KeyName(key)); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(KeyName(key)); }
		public static bool GetKeyUp(KeyCode key) { return GetKeyUp(KeyName(key)); }
		public static bool GetMouseButton(int button) { return mouseHeld[button]; }
		public static bool GetMouseButtonDown(int button) { return mouseHeld[button] && !mouseBefore[button]; }

		public static float GetAxis(string axis)
		{
			if (axis == "Mouse X") return mouseNow.x - mouseThen.x;
			if (axis == "Mouse Y") return mouseThen.y - mouseNow.y;
			if (axis == "Mouse ScrollWheel") return scroll;
			return 0;
		}
	}

	public struct Resolution
	{
		public int width, height;
	}

	public static class Screen
	{
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
		public static Resolution currentResolution { get { return new Resolution { width = 1920, height = 1080 }; } }
	}

	public static class Application
	{
		public static bool quitRequested { get; internal set; }
		public static string dataPath { get { return System.IO.Path.Combine(AppContext.BaseDirectory, "Data"); } }
		public static void Quit() { quitRequested = true; }
	}

	// Unity's log: standard error.
	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	// The stand-in has no colliders: no ray hits.
	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance) { return false; }
	}
}
