// The screen that `show` prints: what the GUI drew in the last frame, then each object (or the one
// named) with its position, angles and its components' state.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Writes a text dump of the engine's state to the given writer. With no name it first lists each
/// entry of GUI.drawn, then each object in Engine.objects. With a name it lists only the objects
/// whose name matches. Each object gets one line with its active flag, position and euler angles,
/// then one indented line for each of its own components that State can describe.
/// </summary>
public static class Display
{
	/// <summary>
	/// Uses at most three decimals and drops trailing zeros, in the invariant culture, so 2f gives
	/// "2" and 0.12345f gives "0.123", whatever the machine's locale.
	/// </summary>
	static string F(float f) { return f.ToString("0.###", CultureInfo.InvariantCulture); }

	public static void Show(TextWriter o, string name)
	{
		if (name == null)
		{
			o.WriteLine("GUI:");
			foreach (GUI.Drawn d in GUI.drawn) o.WriteLine("  " + d);
		}
		// The name must match exactly. Several objects with that name all print, and no match
		// prints nothing.
		foreach (GameObject g in Engine.objects.Where(g => name == null || g.name == name))
		{
			o.WriteLine(g.name + (g.active ? "" : " (inactive)") + " at " + g.transform.position + " angles " + g.transform.eulerAngles);
			// GetComponentsInChildren also returns the components of children, so the filter keeps
			// only those on g itself.
			foreach (Component c in g.GetComponentsInChildren<Component>().Where(c => c.gameObject == g))
			{
				string state = State(c);
				if (state != null) o.WriteLine("  " + state);
			}
		}
	}

	/// <summary>
	/// The first matching test wins. UniSkyAPI is tested before the MonoBehaviour catch-all on
	/// purpose: after it, it would print only as a script. Types that no test covers give null and
	/// are skipped.
	/// </summary>
	static string State(Component c)
	{
		if (c is Light l) return "light " + (l.enabled ? "on" : "off") + " " + l.color + " intensity " + F(l.intensity) + " shadows " + l.shadows;
		if (c is AudioSource a) return "audio " + (a.isPlaying || a.oneShotPlaying ? "playing" : "stopped") + " " + (a.clip == null ? "no clip" : a.clip.name) + " pitch " + F(a.pitch) + " volume " + F(a.volume) + (a.loop ? " loop" : "");
		if (c is Animation an) return "animation " + (an.isPlaying ? "playing " + an.playing : "stopped");
		// Gives one bracket per material slot, and an empty slot shows " [none]". A material named
		// m with no properties gives " [m]".
		if (c is Renderer r) return "renderer " + (r.enabled ? "on" : "off") + string.Concat(r.sharedMaterials.Select(m => m == null ? " [none]" : " [" + m.name
			+ string.Concat(m.textures.Select(t => " " + t.Key + "=" + (t.Value == null ? "none" : t.Value.name)))
			+ string.Concat(m.colors.Select(t => " " + t.Key + "=" + t.Value))
			+ string.Concat(m.floats.Select(t => " " + t.Key + "=" + F(t.Value)))
			+ string.Concat(m.offsets.Select(t => " " + t.Key + " offset " + t.Value)) + "]"));
		if (c is HingeJoint h) return "hinge motor " + (h.useMotor ? "on" : "off") + " velocity " + F(h.motor.targetVelocity) + " force " + F(h.motor.force) + " angle " + F(h.angle) + (h.useLimits ? " limits " + F(h.limits.min) + ".." + F(h.limits.max) : "");
		if (c is ParticleEmitter p) return "particles " + (p.emit ? "emitting " : "") + p.particleCount + " spread " + p.rndVelocity;
		if (c is LensFlare f) return "flare " + (f.enabled ? "on" : "off") + " brightness " + F(f.brightness) + " " + f.color;
		if (c is Camera cam) return "camera fov " + F(cam.fieldOfView) + " size " + F(cam.orthographicSize);
		if (c is UniSkyAPI u) return "sky" + (u.useSystemTime ? " system time" : "") + " sun shadows " + u.sunShadows + string.Concat(u.values.Select(v => " " + v.Key + "=" + string.Join("/", v.Value.Select(F))));
		// Reads enabled through Behaviour and marks a disabled script.
		if (c is MonoBehaviour) return "script " + c.GetType().Name + (((Behaviour)c).enabled ? "" : " (disabled)");
		return null;
	}
}
