// The player: `player SCENE` builds that ride's scene, runs its first frame, then reads commands,
// one a line, until the end or until a script calls Application.Quit.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the named ride, runs one frame, and then reads commands from input. Each command sets
/// keys or the mouse, runs frames, or prints Display's dump. Application.quitRequested is checked
/// between frames, and reading stops as soon as it is set.
/// </summary>
public static class Player
{
	public static int Main(string[] args)
	{
		if (args.Length != 1 || !Scene.rides.Contains(args[0]))
		{
			Console.Error.WriteLine("usage: player " + string.Join("|", Scene.rides));
			// Exit code 2 means a wrong argument count or an unknown ride.
			return 2;
		}
		Scene.Build(args[0]);
		Run(Console.In, Console.Out);
		return 0;
	}

	// Runs frames; false once a script asked to quit.
	static bool Frames(int n)
	{
		// Stops before the next frame once a quit is requested, so fewer than n frames may run.
		for (int i = 0; i < n && !Application.quitRequested; i++) Engine.Step();
		return !Application.quitRequested;
	}

	public static void Run(TextReader input, TextWriter output)
	{
		if (!Frames(1)) return;
		string line;
		while ((line = input.ReadLine()) != null)
		{
			string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			Func<int, float> num = i => float.Parse(w[i], CultureInfo.InvariantCulture);
			bool going;
			switch (w[0])
			{
				// Holds the key for one frame and releases it for the next. The second frame runs
				// only if the first did not quit.
				case "press": Input.SetKey(w[1], true); going = Frames(1); Input.SetKey(w[1], false); going = going && Frames(1); break;
				case "down": Input.SetKey(w[1], true); going = Frames(1); break;
				case "up": Input.SetKey(w[1], false); going = Frames(1); break;
				case "click": Input.SetMouse(num(1), num(2), true); going = Frames(1); Input.SetMouse(num(1), num(2), false); going = going && Frames(1); break;
				case "hold":
					float x = num(1), dx = w.Length > 4 ? num(4) : 0;
					going = true;
					// With "hold 10 20 3 5" the mouse is down at x 10, 15 and 20 over three
					// frames. It is then released at 25 for one more frame.
					for (int i = 0; i < (int)num(3) && going; i++, x += dx) { Input.SetMouse(x, num(2), true); going = Frames(1); }
					Input.SetMouse(x, num(2), false);
					going = going && Frames(1);
					break;
				case "scroll": Input.Scroll(num(1)); going = Frames(1); break;
				// A fractional count is truncated, so "wait 2.9" runs two frames.
				case "wait": going = Frames((int)num(1)); break;
				// The rest of the words are joined by single spaces, so a name typed with repeated
				// spaces still matches. It runs no frame.
				case "show": Display.Show(output, w.Length > 1 ? string.Join(" ", w.Skip(1)) : null); going = true; break;
				default: output.WriteLine("unknown command: " + w[0] + " (press, down, up, click, hold, scroll, wait, show)"); going = true; break;
			}
			if (!going) return;
		}
	}
}
