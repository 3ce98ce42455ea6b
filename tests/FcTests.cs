using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The fc ride, behind the desk's licence check: each test builds the scene as the player does and
// steps the frames itself (the check's Application.Quit is ignored). The scripts' print calls go
// to standard error, which is silenced here.
public class FcTests : IDisposable
{
	/// <summary>
	/// The writer is captured before the constructor swaps in TextWriter.Null, so Dispose can hand
	/// standard error back to the test runner.
	/// </summary>
	readonly TextWriter log = Console.Error;

	public FcTests()
	{
		// Silencing comes before Scene.Build so that prints made while the scene is built are
		// swallowed too.
		Console.SetError(TextWriter.Null);
		Scene.Build("fc");
		Engine.Step();
	}

	public void Dispose() { Console.SetError(log); }

	/// <summary>
	/// With n at zero no frame is stepped.
	/// </summary>
	static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Step(); }
	/// <summary>
	/// The key is down for exactly one frame, then released for wait more frames, so a press costs
	/// 1 + wait frames; with wait 0 the next input starts on the very next frame.
	/// </summary>
	static void Press(string key, int wait = 1) { Input.SetKey(key, true); Engine.Step(); Input.SetKey(key, false); Frames(wait); }
	/// <summary>
	/// The key is down for n frames, then one more frame runs with it released, n + 1 frames in
	/// all; F4 expects ten held frames of Q to set werte.hauptarm to 20.
	/// </summary>
	static void Hold(string key, int n) { Input.SetKey(key, true); Frames(n); Input.SetKey(key, false); Engine.Step(); }
	/// <summary>
	/// One frame with the button down and one with it up, both at the same point.
	/// </summary>
	static void Click(float x, float y) { Input.SetMouse(x, y, true); Engine.Step(); Input.SetMouse(x, y, false); Engine.Step(); }

	// A knob: the mouse goes to (x, y), is held there and dragged dx pixels a frame, n frames.
	static void Turn(float x, float y, int n, float dx)
	{
		// The first frame puts the mouse at the start with the button up, so the drag begins at
		// (x, y) rather than wherever the last test left it; Turn(90, 142, 5, 1) then ends on the
		// button release at x = 95, after 5 + 2 frames.
		Input.SetMouse(x, y, false);
		Engine.Step();
		for (int i = 0; i < n; i++) { x += dx; Input.SetMouse(x, y, true); Engine.Step(); }
		Input.SetMouse(x, y, false);
		Engine.Step();
	}

	// The desk's grid: column c, row r (gui_fc: stb 4, kbr 58, sth 190, kho 64, 52 px buttons).
	static void Desk(int c, int r) { Click(4 + 58 * c + 26, 190 + 64 * r + 26); }
	static void OpenDesk() { Click(785, 18); }
	// Gate closed (G), then stairs down (B): the ride may move.
	static void Ready() { Press("g", 60); Press("b", 60); }

	/// <summary>
	/// In the stub, GameObject.Find sees only active objects, so the fallback searches all of
	/// Engine.objects by name; this finds objects that start inactive, such as the passengers p1 to
	/// p10, and throws when no object has that name.
	/// </summary>
	static GameObject Find(string name) { return GameObject.Find(name) ?? Engine.objects.First(g => g.name == name); }
	static AudioSource Audio(string name) { return Find(name).audio; }
	static string Playing(string name) { return Find(name).animation.playing; }
	static Material Slot(string name, int slot) { return Find(name).renderer.sharedMaterials[slot]; }
	/// <summary>
	/// Matches by prefix, so a pattern such as "\"Sprache\"" matches whatever text and style name
	/// follow it in the drawn content.
	/// </summary>
	static bool Drawn(string content) { return GUI.drawn.Any(d => d.content != null && d.content.StartsWith(content)); }
	static bool Parked() { return werte.parkhaupt && werte.parkarm && werte.parkgondel; }

	/// <summary>
	/// Steps only until the ride is parked, at most the given number of frames; the later asserts
	/// require that parking has really finished, with the main arm's target back at 0 and no
	/// einparken flag still set.
	/// </summary>
	static void ParkWithin(int frames)
	{
		for (int i = 0; i < frames && !Parked(); i++) Engine.Step();
		Assert.True(Parked());
		Assert.Equal(0, werte.hauptarm);
		Assert.False(hauptarmrotation.einparken || gondelarmrotation.einparken || gondelrotation.einparken);
	}

	[Fact]
	public void F1_WithoutKeyFileTheDeskQuitsAfterTheFirstFrame()
	{
		// The scene is built again, and err replaces the silencing writer so the licence message
		// can be read; Dispose still restores the writer saved in log.
		Scene.Build("fc");
		StringWriter err = new StringWriter(), screen = new StringWriter();
		Console.SetError(err);
		// Empty standard input goes in, and whatever Player.Run writes to the screen lands in
		// screen.
		Player.Run(new StringReader(""), screen);
		Assert.True(Application.quitRequested);
		Assert.Equal(1, Time.frameCount);
		Assert.Contains("RAUBKOPIE!!(1)", err.ToString());
		Assert.False(File.Exists(Path.Combine(Application.dataPath, "userLicence.txt")));
	}

	[Fact]
	public void SceneRunsItsFirstHundredFramesWithoutErrors()
	{
		// Together with the frame the constructor steps, this makes the hundred frames named in
		// the test.
		Frames(99);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F2_LapBarsByTAndDeskWithCompressorAndHiss()
	{
		// The first T opens the lap bars: each of the three gondola thirds plays its "auf"
		// animation.
		Press("t");
		Assert.False(werte.buegelzu);
		foreach (int i in new[] { 1, 2, 3 }) Assert.Equal("auf", Find("GondelDrittel" + i).animation.playing);
		Frames(100);
		Assert.True(Audio("Soundkomp").isPlaying);
		Press("t");
		Assert.True(werte.buegelzu);
		Assert.Equal("zu", Playing("GondelDrittel3"));
		Assert.True(Audio("Soundzisch").isPlaying);
		Assert.False(Audio("Soundkomp").isPlaying);
		Frames(60);

		// Desk buttons (0, 1) and (1, 1) repeat the T sequence: open with the compressor running,
		// then close with the hiss.
		OpenDesk();
		Desk(0, 1);
		Assert.False(werte.buegelzu);
		Assert.Equal("auf", Playing("GondelDrittel1"));
		Assert.True(Audio("Soundkomp").isPlaying);
		Frames(100);
		Desk(1, 1);
		Assert.True(werte.buegelzu);
		Assert.Equal("zu", Playing("GondelDrittel1"));
		Assert.True(Audio("Soundzisch").isPlaying);
		Assert.False(Audio("Soundkomp").isPlaying);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F2_PassengersBoardWhileOpenAndReactWhileRiding()
	{
		string[] p = Enumerable.Range(1, 10).Select(i => "p" + i).ToArray();
		Assert.All(p, n => Assert.False(Find(n).active));
		// The bars stay open for 400 frames, long enough for passengers to appear; they then
		// close, and 60 frames pass before Ready.
		Press("t", 400);
		Assert.Contains(p, n => Find(n).active);
		Press("t", 60);
		Ready();
		Hold("q", 50);
		Hold("w", 50);
		Hold("e", 10);
		bool cheered = false;
		// Each frame is checked, because a cheer shows only while its animation plays, so checking
		// once at the end could miss it.
		for (int i = 0; i < 300; i++)
		{
			Engine.Step();
			cheered |= p.Any(n => Playing(n).StartsWith("gondelfreude1"));
		}
		Assert.True(cheered);
		Assert.Equal("gondelfreude1", Playing("Fahrgast"));
		// C is one of the three keys that F4 uses to bring the axes back to zero; 200 frames later
		// the passenger is expected to be idle again.
		Press("c", 200);
		Assert.Equal("gondelidle1", Playing("Fahrgast"));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F3_GateAndStairsUnderTheirInterlocksByKeyAndDesk()
	{
		// B is refused while the gate is open. A second G, 60 frames after the first, leaves the
		// gate closed, and only then does B lower the stairs.
		Press("b");
		Assert.False(werte.buehneunten);
		Press("g");
		Assert.True(werte.torzu);
		Assert.Equal("zu", Playing("FC_Podium"));
		Frames(60);
		Press("g");
		Assert.True(werte.torzu);
		Press("b");
		Assert.True(werte.buehneunten);
		Assert.Equal("runter", Playing("FC_bew_Treppen"));
		Frames(60);

		// On the desk, row 2 is the gate and row 3 the stairs, with column 0 and column 1 as the
		// two directions. With the stairs down the gate will not open. Once the stairs are up and
		// the bars are open it does, and lowering the stairs is then refused while the gate is
		// open.
		OpenDesk();
		Desk(0, 2);
		Assert.True(werte.torzu);
		Desk(0, 3);
		Assert.False(werte.buehneunten);
		Assert.Equal("hoch", Playing("FC_bew_Treppen"));
		Desk(0, 1);
		Desk(0, 2);
		Assert.False(werte.torzu);
		Assert.Equal("auf", Playing("FC_Podium"));
		Desk(1, 3);
		Assert.False(werte.buehneunten);
		Desk(1, 2);
		Assert.True(werte.torzu);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F4_KeysKnobsAndZeroButtonsDriveTheThreeAxes()
	{
		Ready();
		Hold("q", 10);
		Assert.Equal(20, werte.hauptarm);
		Assert.False(werte.parkhaupt);
		Assert.True(Audio("MotorStart").isPlaying);
		Hold("w", 5);
		Hold("d", 5);
		Assert.Equal(10, werte.gondelarm);
		Assert.Equal(-10, werte.gondel);
		Frames(50);
		// After 50 frames each actual value is expected within 1 of its target.
		Assert.InRange(werte.hauptarm_aktuell, 19, 21);
		Assert.InRange(werte.gondelarm_aktuell, 9, 11);
		Assert.InRange(werte.gondel_aktuell, -11, -9);
		string[] turning = { "Hauptarm", "Gondelarm", "Gondel", "Motor" };
		Vector3[] before = turning.Select(n => Find(n).transform.localEulerAngles).ToArray();
		Frames(10);
		Assert.All(turning.Zip(before), t => Assert.NotEqual(t.Second, Find(t.First).transform.localEulerAngles));
		Assert.Equal(-0.4f + 0.5f + 0.03f, Audio("Motorsound").pitch, 2);
		Assert.Equal(-0.4f + 0.5f + 0.06f, Audio("Motorsound2").pitch, 2);
		Hold("y", 1);
		Hold("x", 1);
		Hold("c", 1);
		// Y, X and C are held for a single frame each; the sum is 0 only if all three targets are
		// back at zero.
		Assert.Equal(0, werte.hauptarm + werte.gondelarm + werte.gondel);

		OpenDesk();
		// Five one-pixel drags to the right set the main and gondola-arm knobs to 20 from zero,
		// and five drags to the left set the gondola knob to -20.
		Turn(90, 142, 5, 1);
		Turn(172, 142, 5, 1);
		Turn(262, 142, 5, -1);
		Assert.Equal(20, werte.hauptarm);
		Assert.Equal(20, werte.gondelarm);
		Assert.Equal(-20, werte.gondel);
		// The buttons at y = 92, one above each knob, zero its axis.
		foreach (int x in new[] { 87, 168, 252 }) Click(x, 92);
		Assert.Equal(0, werte.hauptarm + werte.gondelarm + werte.gondel);
		// The motor hum loops past its clip's length.
		Frames(500);
		Assert.True(Audio("Motorsound").isPlaying);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F5_EmergencyStopZeroesAndRAndTheDeskParkTheRide()
	{
		Ready();
		Hold("q", 3);
		Hold("w", 3);
		Hold("e", 3);
		Frames(100);
		OpenDesk();
		// The emergency stop at desk (0, 0) zeroes all three targets but does not park the ride.
		// Parking takes R, or desk (2, 0) later on.
		Desk(0, 0);
		Assert.Equal(0, werte.hauptarm + werte.gondelarm + werte.gondel);
		Assert.False(Parked());
		Press("r");
		ParkWithin(5000);

		Hold("a", 3);
		Hold("s", 3);
		Hold("d", 3);
		Frames(100);
		Desk(2, 0);
		ParkWithin(5000);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F6_LightProgrammesStrobeBrightnessAndLightSwitch()
	{
		string[] lenses = { "Scheinwerfer1", "Scheinwerfer2", "Scheinwerfer3", "Scheinwerfer4" };
		// Each entry pairs a programme key with the colour of lights 1 to 4 and the texture name
		// of lens slot 1.
		var programmes = new[] { ("1", Color.white, "weiss"), ("2", Color.red, "rot"), ("3", Color.blue, "blau"), ("4", Color.green, "gruen"), ("5", Color.yellow, "gelb") };
		foreach (var (key, colour, lens) in programmes)
		{
			Press(key);
			foreach (int i in new[] { 1, 2, 3, 4 })
			{
				Light l = Find("light" + i).light;
				Assert.True(l.enabled);
				Assert.Equal(colour, l.color);
				Assert.Equal(2, l.intensity);
			}
			Assert.All(lenses, n => Assert.Equal(lens, Slot(n, 1).mainTexture.name));
			Assert.Equal(1, Slot("Scheinwerfer1", 1).color.a);
		}
		// Key 8 gives each of the four lenses a different colour.
		Press("8");
		Assert.Equal(new[] { "gruen", "blau", "gelb", "rot" }, lenses.Select(n => Slot(n, 1).mainTexture.name));
		// The space bar is held for two frames: every light turns white at intensity 0 or 10, with
		// at least one at 10, and at least one lens shows "strobe".
		Input.SetKey("space", true);
		Frames(2);
		Light[] lights = Enumerable.Range(1, 4).Select(i => Find("light" + i).light).ToArray();
		Assert.All(lights, l => Assert.True(l.color == Color.white && (l.intensity == 0 || l.intensity == 10)));
		Assert.Contains(lights, l => l.intensity == 10);
		Assert.Contains(lenses, n => Slot(n, 1).mainTexture.name == "strobe");
		// Smooth, chosen during the strobe, lights all four at the set intensity again.
		Press("6");
		Assert.All(lights, l => Assert.Equal(2, l.intensity));
		// Releasing the space bar clears werte.strobe after one frame.
		Input.SetKey("space", false);
		Engine.Step();
		Assert.False(werte.strobe);
		// Key 0 switches the lights off and makes every lens fully transparent.
		Press("0");
		Assert.False(Find("light1").light.enabled);
		Assert.All(lenses, n => Assert.Equal(0, Slot(n, 1).color.a));

		OpenDesk();
		// Desk (4, 1) is the red programme, the same as key 2.
		Desk(4, 1);
		Assert.Equal(Color.red, Find("light2").light.color);
		// A ten-pixel drag of the intensity knob at x = 30 is expected to give lichtintensity 70,
		// which the lights then show as intensity 3.
		Turn(30, 480, 10, 1);
		Assert.Equal(70, werte.lichtintensity);
		Assert.Equal(3, Find("light2").light.intensity);
		// F switches the separate light "Licht", which starts off.
		Assert.False(Find("Licht").light.enabled);
		Press("f");
		Assert.True(Find("Licht").light.enabled);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F7_ChasersRunTheirFramesAtTheKnobsRate()
	{
		Assert.Equal("originaltextur", Slot("Lauflicht1", 0).mainTexture.name);
		Assert.Equal("aus1", Slot("Lauflichtlampen1", 0).name);
		Press("u");
		// U starts chaser 1: its texture becomes one of the frame textures, and its lamps swap the
		// "aus1" material for "an1".
		Assert.StartsWith("frame", Slot("Lauflicht1", 0).mainTexture.name);
		Assert.Equal("an1", Slot("Lauflichtlampen1", 0).name);
		Assert.Equal(0.6f, Slot("Lauflichtlampen1", 1).color.a);
		Assert.Equal(10, Find("Lauflicht1").GetComponent<lauflicht_editiert>().framesPerSecond);
		string before = Slot("Lauflicht1", 0).mainTexture.name;
		// At 10 frames per second, six frames are expected to reach the next texture.
		Frames(6);
		Assert.NotEqual(before, Slot("Lauflicht1", 0).mainTexture.name);
		// With a wait of 0, the seven keys go down on seven consecutive frames; the extra step
		// runs one frame with the last key released, after which all eight lamp groups show frame
		// textures.
		foreach (string key in new[] { "i", "o", "p", "j", "k", "l", "m" }) Press(key, 0);
		Engine.Step();
		Assert.All(Enumerable.Range(1, 8), g => Assert.StartsWith("frame", Slot("Lauflichtlampen" + g, 1).mainTexture.name));

		OpenDesk();
		// Desk (4, 3) switches mode 1 off, which restores chaser 1's original texture.
		Desk(4, 3);
		Assert.False(werte.modus1an);
		Assert.Equal("originaltextur", Slot("Lauflicht1", 0).mainTexture.name);
		// A ten-pixel drag of the speed knob at x = 90 gives lauflichtspeed 70, seen as 14 frames
		// per second in both chaser scripts.
		Turn(90, 480, 10, 1);
		Assert.Equal(70, werte.lauflichtspeed);
		Assert.Equal(14, Find("Lauflicht2").GetComponent<lauflicht_editiert>().framesPerSecond);
		Assert.Equal(14, Find("Lauflichtlampen2").GetComponent<lauflicht_editiert_Material_optimiert>().framesPerSecond);
		Assert.StartsWith("frame", Slot("Lauflicht0", 0).mainTexture.name);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F8_HornFogWithArmWindAndConesInFog()
	{
		// The horn sounds only while H is held and stops within two frames of its release.
		Input.SetKey("h", true);
		Frames(3);
		Assert.True(Audio("Soundhorn").isPlaying);
		Input.SetKey("h", false);
		Frames(2);
		Assert.False(Audio("Soundhorn").isPlaying);

		// Key 2 picks the red programme from F6; the test then expects the red cone vl_r to show
		// in the fog and the white cone vl_w to stay hidden.
		Press("2");
		// The main arm is driven before the fog starts, and the particles' vertical random
		// velocity is checked while it moves.
		Ready();
		Hold("q", 10);
		Frames(50);
		ParticleEmitter fog = Find("nebelmaschine").particleEmitter;
		Input.SetKey("n", true);
		Frames(20);
		Assert.True(fog.emit);
		Assert.True(fog.particleCount > 0);
		Assert.Equal(0.7f, fog.rndVelocity.y, 2);
		Assert.True(Audio("Soundnebel").isPlaying);
		Assert.True(Find("vl_r").renderer.enabled);
		Assert.False(Find("vl_w").renderer.enabled);
		float alpha = Slot("vl_r", 0).color.a;
		Assert.Equal(1, alpha);
		Input.SetKey("n", false);
		Frames(2);
		Assert.False(fog.emit);
		Assert.False(Audio("Soundnebel").isPlaying);
		// The cone is expected to fade out rather than vanish: two frames after N is released its
		// alpha is below the value it had while fog was emitted.
		Assert.True(Slot("vl_r", 0).color.a < alpha);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F9_StatusBarAndOptions()
	{
		// Before Ready the gate status is drawn grey. Once the ride can move, gate, stairs and
		// bars show white and the park position grey.
		Assert.True(Drawn("\"Tore\" [txt_grau]"));
		Ready();
		Hold("q", 10);
		Assert.True(Drawn("\"Tore\" [txt_weiss]") && Drawn("\"Buehne\" [txt_weiss]") && Drawn("\"Buegel\" [txt_weiss]") && Drawn("\"Parkposition\" [txt_grau]"));
		Assert.Contains(GUI.drawn, d => d.content == "soll" && d.rect.x == 110);
		Frames(50);
		// After 50 frames the "ist" bar is expected to be about 5 pixels wide.
		Assert.Contains(GUI.drawn, d => d.content == "ist" && Math.Abs(d.rect.width - 5) < 0.2f);

		Assert.True(Drawn("\"Sprache\""));
		// The button at (660, 18) toggles the language panel. It is clicked twice so the panel
		// returns, and then (165, 100) opens the main options.
		Click(660, 18);
		Assert.False(Drawn("\"Sprache\""));
		Click(660, 18);
		Click(165, 100);
		Assert.True(Drawn("\"Main\"") && Drawn("\"Options\""));
		Assert.Equal(9.6f, Find("Musik").audio.volume, 3);
		Assert.Equal("music1", Find("Musik").audio.clip.name);
		// Each click below flips one option: jingle volume, scenery, shadows, effects, the
		// dismantled parts and the people.
		Click(150, 122);
		Assert.Equal(50, werte.jinglevolume);
		Click(155, 140);
		Assert.False(Find("Szenerie").active);
		Click(155, 160);
		Assert.Equal(LightShadows.None, Find("light1").light.shadows);
		Assert.Equal(LightShadows.None, Find("UniSkyAPI").GetComponent<UniSkyAPI>().sunShadows);
		Click(155, 180);
		Assert.Equal(0, werte.effekteon);
		Click(195, 200);
		Assert.False(Find("Abbau1").active || Find("Abbau3").active);
		Click(155, 220);
		Assert.False(Find("Menschen_statisch").active || Find("Menschen_gondel").active);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void F10_WeatherPanelReachesUniSkyThroughFCSkyc()
	{
		UniSkyAPI sky = Find("UniSkyAPI").GetComponent<UniSkyAPI>();
		// (730, 18) opens the weather panel; the next three clicks set the time, cloud, rain and
		// sun values that UniSkyAPI records in sky.values.
		Click(730, 18);
		Click(175, 294);
		Click(150, 314);
		Click(150, 334);
		Assert.Equal(18, sky.values["Time"][0], 3);
		Assert.Equal(-2, sky.values["CloudCover"][0], 3);
		Assert.Equal(new[] { 500f, 500f }, sky.values["RainLevel"]);
		Assert.Equal(0.25f, sky.values["SunIntensity"][0], 3);
		Click(145, 352);
		Assert.True(sky.useSystemTime);
		Click(190, 352);
		Assert.False(sky.useSystemTime);
		Assert.Empty(Engine.errors);
	}

	// The harmless mistake: Q (and the knob) with the stairs still up is refused.
	[Fact]
	public void Rule_DrivingIsRefusedWithTheStairsUp()
	{
		// Neither Q nor the knob is accepted before Ready, so the main arm stays parked and the
		// motor never starts.
		Hold("q", 5);
		OpenDesk();
		Turn(90, 142, 5, 1);
		Assert.Equal(0, werte.hauptarm);
		Assert.True(werte.parkhaupt);
		Assert.False(Audio("MotorStart").isPlaying);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Rule_BarsStayClosedWithTheStairsDownAndTheStairsStayDownWhileRiding()
	{
		// Once the ride is ready, opening the bars is refused both by T and on the desk, so no
		// animation plays; after driving, B leaves the stairs down.
		Ready();
		Press("t");
		OpenDesk();
		Desk(0, 1);
		Assert.True(werte.buegelzu);
		Assert.Equal("", Playing("GondelDrittel1"));
		Hold("q", 5);
		Press("b");
		Assert.True(werte.buehneunten);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Rule_WerteTrailsItsTargetsAStepAFrameStoppingOnThemAndAtTheBounds()
	{
		// The targets are written straight into werte, bypassing the keys and their interlocks.
		// The gondola target of 300 lies past the bound of 100 at which the actual value is
		// expected to stop.
		werte.hauptarm = 10;
		werte.gondel = 300;
		werte.daempfungG = 50;
		Engine.Step();
		// One frame is expected to move the actual main-arm value 0.7 towards its target of 10; 30
		// more frames reach it, and it holds there.
		Assert.Equal(0.7, werte.hauptarm_aktuell, 3);
		Frames(30);
		Assert.Equal(10, werte.hauptarm_aktuell);
		Engine.Step();
		Assert.Equal(10, werte.hauptarm_aktuell);
		Assert.Equal(100, werte.gondel_aktuell);
	}

	[Fact]
	public void Rule_KnobTurnedPast100ComesBackTo99()
	{
		Ready();
		// F4 reaches 20 after ten held frames, so 49 frames leave the target just under 100, and a
		// one-pixel drag then takes the knob past it.
		Hold("q", 49);
		OpenDesk();
		Turn(98, 142, 1, 1);
		Assert.Equal(99, werte.hauptarm);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Rule_StrobeDarkensChaserGroups3And5To8Only()
	{
		// All eight chaser groups are switched on, one frame each, before the strobe starts.
		foreach (string key in new[] { "u", "i", "o", "p", "j", "k", "l", "m" }) Press(key, 0);
		Input.SetKey("space", true);
		Frames(2);
		Assert.Equal(new[] { "an1", "an2", "aus3", "an4", "aus5", "aus6", "aus7", "aus8" }, Enumerable.Range(1, 8).Select(g => Slot("Lauflichtlampen" + g, 0).name));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Generic_SignFacesTheCamera()
	{
		// The sign's forward axis is expected to point along (-20, 0, -40), normalised.
		Vector3 toCamera = new Vector3(-20, 0, -40).normalized, forward = Find("Schild").transform.forward;
		Assert.True((forward - toCamera).magnitude < 1e-4f);
	}

	[Fact]
	public void Generic_AnimatedTextureStepsItsOffset()
	{
		Material m = Slot("Animtextur", 0);
		Vector2 before = m.mainTextureOffset;
		Frames(10);
		// The offset is expected to move in whole steps of 1/24, so offset.x times 24 is a whole
		// tile index that grows from its start value.
		float tile = m.mainTextureOffset.x * 24;
		Assert.True(tile > before.x * 24);
		Assert.Equal(Math.Round(tile), tile, 3);
		Assert.Equal(0, m.mainTextureOffset.y);
	}

	[Fact]
	public void Generic_FenceIsMergedIntoOneMesh()
	{
		// The merged mesh is expected to have 72 vertices, with the three source fences
		// deactivated; Find still reaches them through its fallback.
		Assert.Equal(72, Find("Zaun").GetComponent<MeshFilter>().mesh.vertexCount);
		Assert.True(Find("Zaun").active);
		Assert.False(Find("Zaun1").active || Find("Zaun2").active || Find("Zaun3").active);
	}

	[Fact]
	public void Generic_BoardCyclesItsMaterials()
	{
		var seen = new System.Collections.Generic.HashSet<string>();
		// Over 60 frames the board is expected to show each of its three materials.
		for (int i = 0; i < 60; i++) { Engine.Step(); seen.Add(Find("Werbetafel").renderer.sharedMaterial.name); }
		Assert.Equal(new[] { "Werbung0", "Werbung1", "Werbung2" }, seen.OrderBy(n => n));
	}

	[Fact]
	public void Generic_RandomNumberIsDrawnEachFrame()
	{
		var seen = new System.Collections.Generic.HashSet<float>();
		for (int i = 0; i < 20; i++) { Engine.Step(); seen.Add(zufallgenerator.zufallcount); }
		// The drawn values are expected to lie in [1, 50], with more than five distinct values in
		// 20 frames.
		Assert.All(seen, n => Assert.InRange(n, 1, 50));
		Assert.True(seen.Count > 5);
	}

	[Fact]
	public void Generic_SceneDetailsHideTheSquareAndSwitchShadows()
	{
		Assert.Equal(LightShadows.Soft, Find("Sun").light.shadows);
		// The two static flags are cleared directly, and one frame is enough for the square to
		// hide and the shadows to switch off.
		Szenedetails_ausblenden.onoffplatz = Szenedetails_ausblenden.onoffschatten = false;
		Engine.Step();
		Assert.False(Find("Platz").active);
		Assert.Equal(LightShadows.None, Find("Licht").light.shadows);
		Assert.Equal(LightShadows.None, Find("Sun").light.shadows);
	}

	[Fact]
	public void Generic_BackspaceSwitchesThePerformanceShadows()
	{
		Assert.Equal(LightShadows.Hard, Find("Moon").light.shadows);
		// Each backspace toggles the moon's shadows between Hard and None.
		Press("backspace");
		Assert.Equal(LightShadows.None, Find("Moon").light.shadows);
		Press("backspace");
		Assert.Equal(LightShadows.Hard, Find("Moon").light.shadows);
	}
}
