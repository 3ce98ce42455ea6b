// Stand-in for Unity's immediate-mode GUI: one pass a frame, origin top left. Controls are
// hit-tested against the mouse that Input holds, and each control, label and texture drawn is
// recorded in GUI.drawn for the screen.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";
		public static GUIStyle none { get { return new GUIStyle { name = "none" }; } }
	}

	public class GUIContent
	{
		public string text;
	}

	// The event that OnGUI handles: the stand-in's one pass a frame is its repaint.
	public enum EventType { Repaint }

	public class Event
	{
		public static Event current { get { return new Event(); } }
		/// <summary>
		/// This is always Repaint, once a frame, while Unity calls OnGUI several times a frame for
		/// layout, input and repaint events.
		/// </summary>
		public EventType type { get { return EventType.Repaint; } }
	}

	public static class GUI
	{
		public class Drawn
		{
			public string kind, content;
			public Rect rect;
			public override string ToString() { return kind + " " + rect + (content == null ? "" : " " + content); }
		}

		public delegate void WindowFunction(int id);

		public static readonly List<Drawn> drawn = new List<Drawn>();
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static int depth;
		static Vector2 offset, pressedAt;

		internal static void Reset() { drawn.Clear(); BeginBehaviour(); }

		internal static void BeginFrame()
		{
			drawn.Clear();
			if (Input.GetMouseButtonDown(0)) pressedAt = Input.guiMouse;
		}

		internal static void BeginBehaviour() { matrix = Matrix4x4.identity; offset = Vector2.zero; }

		// The point in the current control space (GUI.matrix undone, window offset taken off).
		static Vector2 Local(Vector2 p)
		{
			Vector3 q = matrix.inverse.MultiplyPoint3x4(new Vector3(p.x, p.y, 0));
			return new Vector2(q.x - offset.x, q.y - offset.y);
		}

		static void Record(string kind, Rect r, string content)
		{
			drawn.Add(new Drawn { kind = kind, rect = new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height), content = content });
		}

		static string Name(Object o) { return o == null ? "null" : o.name; }
		static string Name(GUIStyle s) { return s == null ? null : "[" + s.name + "]"; }
		static string Join(string a, string b) { return b == null ? a : a + " " + b; }

		/// <summary>
		/// This is true in the frame the button goes down over the control, while Unity's Button
		/// reports a click when the button is released over it.
		/// </summary>
		static bool Clicked(Rect r) { return Input.GetMouseButtonDown(0) && r.Contains(Local(Input.guiMouse)); }
		static bool Held(Rect r) { return Input.GetMouseButton(0) && r.Contains(Local(Input.guiMouse)); }

		public static bool Button(Rect r, string text) { return Button(r, text, null); }
		public static bool Button(Rect r, string text, GUIStyle style) { Record("Button", r, Join("\"" + text + "\"", Name(style))); return Clicked(r); }
		public static bool Button(Rect r, Texture image) { return Button(r, image, null); }
		public static bool Button(Rect r, Texture image, GUIStyle style) { Record("Button", r, Join(Name(image), Name(style))); return Clicked(r); }
		public static bool RepeatButton(Rect r, string text, GUIStyle style) { Record("RepeatButton", r, Join("\"" + text + "\"", Name(style))); return Held(r); }
		public static bool RepeatButton(Rect r, Texture image, GUIStyle style) { Record("RepeatButton", r, Join(Name(image), Name(style))); return Held(r); }

		public static void Label(Rect r, string text) { Label(r, text, null); }
		public static void Label(Rect r, string text, GUIStyle style) { Record("Label", r, Join("\"" + text + "\"", Name(style))); }
		public static void DrawTexture(Rect r, Texture image) { Record("Texture", r, Name(image)); }
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode) { DrawTexture(r, image); }

		// A slider follows the held mouse along its length, once the press went down inside it.
		static float Slide(Rect r, float value, float start, float end, bool horizontal, GUIStyle thumb)
		{
			Record(horizontal ? "HorizontalSlider" : "VerticalSlider", r, Join(value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture), Name(thumb)));
			if (!Input.GetMouseButton(0) || !r.Contains(Local(pressedAt))) return value;
			Vector2 p = Local(Input.guiMouse);
			float t = horizontal ? (p.x - r.x) / r.width : (p.y - r.y) / r.height;
			return start + (end - start) * Mathf.Clamp01(t);
		}

		public static float HorizontalSlider(Rect r, float value, float leftValue, float rightValue) { return Slide(r, value, leftValue, rightValue, true, null); }
		public static float HorizontalSlider(Rect r, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb) { return Slide(r, value, leftValue, rightValue, true, thumb); }
		public static float VerticalSlider(Rect r, float value, float topValue, float bottomValue) { return Slide(r, value, topValue, bottomValue, false, null); }
		public static float VerticalSlider(Rect r, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb) { return Slide(r, value, topValue, bottomValue, false, thumb); }

		// Runs the window's function with its rects relative to the window.
		public static Rect Window(int id, Rect r, WindowFunction func, string title)
		{
			Record("Window", r, "\"" + title + "\"");
			Vector2 was = offset;
			offset = new Vector2(offset.x + r.x, offset.y + r.y);
			func(id);
			offset = was;
			return r;
		}
	}

	public static class GUILayout
	{
		/// <summary>
		/// There is no layout: the label is recorded at an empty rect at the origin, while Unity
		/// places it after the previous controls.
		/// </summary>
		public static void Label(string text) { GUI.Label(new Rect(0, 0, 0, 0), text); }
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivot)
		{
			Matrix4x4 to = Matrix4x4.TRS(new Vector3(pivot.x, pivot.y, 0), Quaternion.identity, Vector3.one);
			Matrix4x4 back = Matrix4x4.TRS(new Vector3(-pivot.x, -pivot.y, 0), Quaternion.identity, Vector3.one);
			GUI.matrix = to * Matrix4x4.TRS(Vector3.zero, Quaternion.Euler(0, 0, angle), Vector3.one) * back * GUI.matrix;
		}
	}
}
