/*
 * Exercises the platte ride scene through keys and through mouse clicks on rects the GUI recorded
 * in GUI.drawn. Most tests run 260 frames past the splash, act, then read back static fields of
 * the ride scripts, joints, materials, lights, flares and the drawn bars. Widgets are found by
 * their drawn content, a quoted label followed by its style in brackets. A click lands at the
 * rect's centre for one frame and is released in the next. The Control button must open the panel
 * before its buttons and its two vertical sliders are drawn and can be found.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The platform ride, scene "platte": each job through the scene that the player builds. Behind the
// desk's licence check: the tests step frames themselves and ignore its request to quit.
public class PlatteTests
{
	static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Step(); }

	// The scene, run past the desk's splash.
	static void Start()
	{
		Scene.Build("platte");
		// After 260 frames the splash, drawn in the first frame, is gone (see
		// P1_SplashTopBarPanelAndQuit).
		Frames(260);
	}

	static GameObject Find(string name) { return GameObject.Find(name); }
	static bool Shown(string content) { return GUI.drawn.Any(d => d.content == content); }
	/// <summary>
	/// nth picks among widgets with identical content, in drawn order; ElementAt throws if there
	/// are fewer.
	/// </summary>
	static Rect Drawn(string content, int nth = 0) { return GUI.drawn.Where(d => d.content == content).ElementAt(nth).rect; }
	/// <summary>
	/// The x must match exactly, so these lookups depend on the fixed layout positions.
	/// </summary>
	static Rect Drawn(string kind, float x) { return GUI.drawn.First(d => d.kind == kind && d.rect.x == x).rect; }

	// The mouse held n frames at a point of the rect (fractions of its size), then let go.
	static void Hold(Rect r, int n, float fx = 0.5f, float fy = 0.5f)
	{
		// The point lies at fractions fx and fy of the rect's width and height; 0.5, 0.5 is its
		// centre.
		float x = r.x + r.width * fx, y = r.y + r.height * fy;
		Input.SetMouse(x, y, true);
		Frames(n);
		Input.SetMouse(x, y, false);
		// One frame with the button up, so the release is seen before the next action.
		Frames(1);
	}

	static void Click(string content, int nth = 0) { Hold(Drawn(content, nth), 1); }
	static void Hold(string content, int n) { Hold(Drawn(content), n); }
	/// <summary>
	/// Opens the control window; panel buttons and sliders are drawn only after this.
	/// </summary>
	static void OpenPanel() { Click("\"Control\" [buttonwdg]"); }

	// The panel's sliders: 0 the platform's, 1 the cross's; at a fraction of their length.
	static void Slide(int slider, float at) { Hold(GUI.drawn.Where(d => d.kind == "VerticalSlider").ElementAt(slider).rect, 1, 0.5f, at); }

	/// <summary>
	/// With frames 0, only the release frame runs; this lets go of a key that a test set down with
	/// Input.SetKey.
	/// </summary>
	static void Press(string key, int frames = 1)
	{
		Input.SetKey(key, true);
		Frames(frames);
		Input.SetKey(key, false);
		Frames(1);
	}

	static Material Slot(string name, int slot) { return Find(name).renderer.sharedMaterials[slot]; }
	static bool Flare(string name) { return Find(name).GetComponent<LensFlare>().enabled; }

	[Fact]
	public void P1_WithoutKeyFileThePlayerPrintsTheLicenceMessageAndEnds()
	{
		// Console.Error is swapped for a StringWriter to capture the message, and restored in
		// finally even if building or running throws.
		TextWriter log = Console.Error;
		StringWriter captured = new StringWriter();
		Console.SetError(captured);
		try
		{
			Scene.Build("platte");
			// The script asks to wait 5 frames, yet the player stops after the first, where the
			// licence check requested quit.
			Player.Run(new StringReader("wait 5\n"), new StringWriter());
		}
		finally { Console.SetError(log); }
		Assert.True(Application.quitRequested);
		Assert.Equal(1, Time.frameCount);
		Assert.Contains("RAUBKOPIE1", captured.ToString());
	}

	[Fact]
	public void P1_SplashTopBarPanelAndQuit()
	{
		Scene.Build("platte");
		Frames(1);
		Assert.True(Shown("SplashScreen"));
		Frames(259);
		Assert.False(Shown("SplashScreen"));
		foreach (string label in new[] { "Brake", "Buegel", "Parkp.", "Main", "Cross", "Cam" }) Assert.True(Shown("\"" + label + "\""));
		// The top-bar lamps at x 270, 345 and 420 start green; later tests tie them to the brake,
		// the bars and the loading position.
		foreach (float lamp in new[] { 270f, 345f, 420f }) Assert.Equal("BgGruen", GUI.drawn.First(d => d.rect.x == lamp).content);
		Assert.Empty(Engine.errors);

		OpenPanel();
		Assert.Contains(GUI.drawn, d => d.kind == "Window");
		Assert.True(Shown("\"Notaus\" [bnotaus]"));
		// The Control button with style buttonwdgh closes the window again.
		Click("\"Control\" [buttonwdgh]");
		Assert.DoesNotContain(GUI.drawn, d => d.kind == "Window");
		// The licence check asked to quit in the first frame; cleared, to see the x button ask.
		typeof(Application).GetProperty("quitRequested").SetMethod.Invoke(null, new object[] { false });
		Click("\"x\" [buttonsmb]");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void P2_PlatformSpeedByKeysAndPanel_TheMotorRamps()
	{
		Start();
		// 20 frames of q give -10 and 4 frames of a bring it back to -8, 0.5 per frame either way;
		// the panel slider moves with it, to 0.875 and then 0.9.
		Press("q", 20);
		Assert.Equal(-10f, Plattesteuerung.plattenspeed);
		Assert.Equal(0.875f, NEUEgui_works.slider, 4);
		Press("a", 4);
		Assert.Equal(-8f, Plattesteuerung.plattenspeed);
		Assert.Equal(0.9f, NEUEgui_works.slider, 4);
		// After 40 frames the motor target has reached -6.6 on its way to -8, while platteaktuell
		// reads -6.
		Frames(40);
		HingeJoint hinge = Find("Platte").hingeJoint;
		Assert.Equal(-6.6f, hinge.motor.targetVelocity, 3);
		Assert.True(hinge.angle < 0);
		Assert.Equal(-6, Plattesteuerung.platteaktuell);
		// The bar width is the current speed times -0.78: -6 × -0.78 = 4.68. The white marker sits
		// at 491 plus the target times -0.78: 491 + 6.24 = 497.24.
		Assert.Equal(-6 * -0.78f, Drawn("Texture", 493f).width, 3);
		Assert.Equal(491 + -8 * -0.78f, GUI.drawn.First(d => d.content == "BarWeiss").rect.x, 3);
		// y stops the platform and returns the slider to 1.
		Press("y");
		Assert.Equal(0f, Plattesteuerung.plattenspeed);
		Assert.Equal(1f, NEUEgui_works.slider);

		OpenPanel();
		// The slider pressed at half its height gives 0.5 and -50; the Platte off button resets
		// both.
		Slide(0, 0.5f);
		Assert.Equal(0.5f, NEUEgui_works.slider);
		Assert.Equal(-50f, Plattesteuerung.plattenspeed);
		Click("\"Platte\" [baus]");
		Assert.Equal(1f, NEUEgui_works.slider);
		Assert.Equal(0f, Plattesteuerung.plattenspeed);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P3_CrossRampsBothWaysAndPublishesItsSpeed()
	{
		Start();
		OpenPanel();
		// The top of the cross slider asks for 165; after 100 frames the joint target has ramped
		// to about 50, and kreuzaktuell is its integer part.
		Slide(1, 0);
		Assert.Equal(165f, kreuzsteuerung.kreuzspeed);
		Frames(100);
		HingeJoint hinge = Find("Kreuz").hingeJoint;
		Assert.Equal((int)hinge.motor.targetVelocity, kreuzsteuerung.kreuzaktuell);
		Assert.InRange(kreuzsteuerung.kreuzaktuell, 49, 51);
		Assert.True(hinge.angle > 0);
		// The bar width is about 50 × -0.26 = -13, and the marker sits at 671 + 165 × -0.26 =
		// 628.1; Last with x below 700 picks the cross's marker among the white bars.
		Assert.Equal(kreuzsteuerung.kreuzaktuell * -0.26f, Drawn("Texture", 673f).width, 3);
		Assert.Equal(671 + 165 * -0.26f, GUI.drawn.Last(d => d.content == "BarWeiss" && d.rect.x < 700).rect.x, 3);
		// The cross off button sets slider2 to 0.55 and the speed to 0; 150 frames let the joint
		// ramp back down to 0.
		Click("\"Kreuz\" [baus]");
		Assert.Equal(0.55f, NEUEgui_works.slider2);
		Assert.Equal(0f, kreuzsteuerung.kreuzspeed);
		Frames(150);
		Assert.Equal(0f, hinge.motor.targetVelocity);
		Assert.Equal(0, kreuzsteuerung.kreuzaktuell);
		// Near the bottom, the slider asks for -135, the other direction.
		Slide(1, 0.999f);
		Assert.Equal(-135f, kreuzsteuerung.kreuzspeed);
		Frames(100);
		Assert.InRange(kreuzsteuerung.kreuzaktuell, -51, -49);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P4_LiftStepsTowardItsTargetWithinItsBounds_LampsAndPistonsFollow()
	{
		Start();
		OpenPanel();
		// At rest, style blichtg1 shows on aktiv and blichtg2 on unten; they swap while the arm
		// lifts.
		Assert.True(Shown("\"aktiv\" [blichtg1]"));
		Assert.True(Shown("\"unten\" [blichtg2]"));
		Transform kolben = Find("Kolben").transform, kolben2 = Find("Kolben2").transform;
		Quaternion was = kolben.rotation;
		float z = kolben2.localPosition.z;
		Hold("\"hoch\" [bhoch]", 60);
		// 60 frames of hoch raise the target to 321, which is 45 above the rest angle 276, so the
		// marker sits at 765 + 45 × 1.7 = 841.5.
		Assert.Equal(321, hubarmsteuerung.hubwinkel);
		Assert.True(Shown("\"aktiv\" [blichtg2]"));
		Assert.Equal(765 + 45 * 1.7f, GUI.drawn.First(d => d.content == "BarWeiss" && d.rect.x > 700).rect.x, 3);
		Frames(100);
		// After 100 more frames the arm has moved 7 steps to 283, drawn as a bar 7 × 1.7 = 11.9
		// wide, and both pistons have moved with it.
		Assert.Equal(283, hubarmsteuerung.hubwinkelaktuell);
		Assert.Equal(283f, Find("Hubarm").transform.localEulerAngles.x, 2);
		Assert.Equal(7 * 1.7f, Drawn("Texture", 767f).width, 3);
		Assert.True(Shown("\"unten\" [blichtg1]"));
		Assert.True(kolben2.localPosition.z > z);
		Assert.NotEqual(was, kolben.rotation);
		// runter lowers the target back to 276, and the piston's z falls again.
		Hold("\"runter\" [brunter]", 60);
		Assert.Equal(276, hubarmsteuerung.hubwinkel);
		z = kolben2.localPosition.z;
		Frames(20);
		Assert.True(kolben2.localPosition.z < z);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P5_NotausHoldsTheLiftAndStopsBothDrives()
	{
		Start();
		OpenPanel();
		Slide(0, 0.5f);
		Slide(1, 0);
		// 10 frames of hoch and 10 more leave the arm at 277 when Notaus is clicked.
		Hold("\"hoch\" [bhoch]", 10);
		Frames(10);
		Assert.Equal(277, hubarmsteuerung.hubwinkelaktuell);
		Click("\"Notaus\" [bnotaus]");
		// Notaus sets the lift target to where the arm stands, so it holds at 277, while both
		// drives and sliders go to 0, 0, 1 and 0.55.
		Assert.Equal(277, hubarmsteuerung.hubwinkel);
		Assert.Equal(0f, Plattesteuerung.plattenspeed);
		Assert.Equal(0f, kreuzsteuerung.kreuzspeed);
		Assert.Equal(1f, NEUEgui_works.slider);
		Assert.Equal(0.55f, NEUEgui_works.slider2);
		Frames(50);
		Assert.Equal(277, hubarmsteuerung.hubwinkelaktuell);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P6_BrakeByKeyAndDesk_HoldsOrFreesTheGondola()
	{
		Start();
		GameObject gondel = Find("Gondel1");
		// At rest the braked gondola hinge is held with force 1e9.
		Assert.Equal(1000000000f, gondel.hingeJoint.motor.force);
		// b releases the brake with a one-shot at pitch 0.8 and turns the lamp at x 270 red;
		// braking from the panel plays at 0.9.
		Press("b");
		Assert.False(Gondelscript.bremseaktiv);
		Assert.True(gondel.audio.oneShotPlaying);
		Assert.Equal(0.8f, gondel.audio.pitch);
		Assert.Equal("BgRot", GUI.drawn.First(d => d.rect.x == 270f).content);
		// Released at rest: a slight damping toward stillness.
		Assert.Equal(0.01f, gondel.hingeJoint.motor.force);

		OpenPanel();
		Click("\"Bremse\" [bein]");
		Assert.True(Gondelscript.bremseaktiv);
		Assert.Equal(0.9f, gondel.audio.pitch);
		Assert.Equal(1000000000f, gondel.hingeJoint.motor.force);
		Click("\"Bremse\" [baus]");
		Assert.False(Gondelscript.bremseaktiv);
		Assert.Equal(0.8f, gondel.audio.pitch);
		Assert.True(Shown("\"Bremse\" [blichtg1]"));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P6_ReleasedGondolaSwingsFreeOnlyOnceThePlatformTurnsFast()
	{
		Start();
		Press("b");
		// 60 frames of q ask for -30 at 0.5 per frame; once platteaktuell passes -20, the gondola
		// motor force is 0.
		Press("q", 60);
		Frames(250);
		Assert.True(Plattesteuerung.platteaktuell < -20);
		Assert.Equal(0f, Find("Gondel1").hingeJoint.motor.force);
	}

	[Fact]
	public void P7_BarsOpenInTheParkingPosition_TheyLockDrivesSlidersAndLift()
	{
		Start();
		OpenPanel();
		// In the parking position the bars open: all four gondolas play "auf", the sound runs and
		// the lamp at x 345 turns red.
		Click("\"Buegel\" [bauf]");
		Assert.True(gondelueberwachung.buegeloffen);
		for (int i = 1; i <= 4; i++) Assert.Equal("auf", Find("Gondel" + i).animation.playing);
		Assert.True(Find("Buegelsound").audio.isPlaying);
		Assert.Equal("BgRot", GUI.drawn.First(d => d.rect.x == 345f).content);
		// With the bars open, q, both sliders and hoch are refused, so the speeds stay 0, the
		// slider stays 1 and the lift target stays 276.
		Press("q", 10);
		Slide(0, 0.5f);
		Slide(1, 0);
		Hold("\"hoch\" [bhoch]", 5);
		Assert.Equal(1f, NEUEgui_works.slider);
		Assert.Equal(0f, Plattesteuerung.plattenspeed);
		Assert.Equal(0f, kreuzsteuerung.kreuzspeed);
		Assert.Equal(276, hubarmsteuerung.hubwinkel);
		// 60 frames let the opening finish before the bars are closed.
		Frames(60);
		Click("\"Buegel\" [bzu]");
		Assert.False(gondelueberwachung.buegeloffen);
		Assert.Equal("zu", Find("Gondel1").animation.playing);
		Assert.True(Find("Buegelsound").audio.isPlaying);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P7_BuegelWhileThePlatformTurnsIsRefused_BeladenFollowsTheParkingPosition()
	{
		Start();
		// beladen is true while parked; q clears it and turns the lamp at x 420 red.
		Assert.True(gondelueberwachung.beladen);
		Press("q", 10);
		Assert.False(gondelueberwachung.beladen);
		Assert.Equal("BgRot", GUI.drawn.First(d => d.rect.x == 420f).content);
		OpenPanel();
		// While the platform turns, Buegel changes no flag and starts no animation.
		Click("\"Buegel\" [bauf]");
		Assert.False(gondelueberwachung.buegeloffen);
		Assert.False(Find("Gondel1").animation.isPlaying);
		// Asked to stand, the platform is not parked until it stands.
		Press("y");
		Assert.False(gondelueberwachung.beladen);
		Frames(60);
		Assert.Equal(0, Plattesteuerung.platteaktuell);
		Assert.True(gondelueberwachung.beladen);
		// One frame of hoch lifts the target and one of runter brings it back, but beladen returns
		// only 30 frames later, once the arm is back.
		Hold("\"hoch\" [bhoch]", 1);
		Assert.False(gondelueberwachung.beladen);
		Hold("\"runter\" [brunter]", 1);
		Assert.False(gondelueberwachung.beladen);
		Frames(30);
		Assert.True(gondelueberwachung.beladen);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P8_LightShowByKeysSpaceAndPanel_TexturesAndFlaresFollow()
	{
		Start();
		Assert.True(Flare("FlareStand"));
		// Key 4 selects mode 5: a red light, a red lamp texture, the red flare on and the stand
		// flare off.
		Press("4");
		Assert.Equal(5, Lichtwechsel.lichtmodus);
		Assert.Equal(Color.red, Find("Licht").light.color);
		Assert.Equal("rot", Slot("Lampen", 0).mainTexture.name);
		Assert.True(Flare("FlareRot"));
		Assert.False(Flare("FlareStand"));
		// Holding space switches to mode 4 with white light within 3 frames, and releasing it
		// returns to mode 5.
		Input.SetKey("space", true);
		Frames(3);
		Assert.Equal(4, Lichtwechsel.lichtmodus);
		Assert.Equal(Color.white, Find("Licht").light.color);
		Press("space", 0);
		Assert.Equal(5, Lichtwechsel.lichtmodus);

		OpenPanel();
		// Gruen selects mode 6; Licht kipp2 switches the light off as mode 3 with the original
		// texture, and kipp1 switches it on as mode 2.
		Click("\"Gruen\" [bein]");
		Assert.Equal(6, Lichtwechsel.lichtmodus);
		Assert.Equal("gruen", Slot("Lampen", 0).mainTexture.name);
		Assert.True(Flare("FlareGruen"));
		Assert.False(Flare("FlareRot"));
		Click("\"Licht\" [bkipp2]");
		Assert.Equal(3, Lichtwechsel.lichtmodus);
		Assert.False(Find("Licht").light.enabled);
		Assert.Equal("originaltextur", Slot("Lampen", 0).mainTexture.name);
		// With the lights off, the other light buttons are refused.
		Click("\"Stand\" [bein]");
		Assert.Equal(3, Lichtwechsel.lichtmodus);
		Click("\"Licht\" [bkipp1]");
		Assert.Equal(2, Lichtwechsel.lichtmodus);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P8_AFlareShowsOnlyInTheFramesThatSetIt()
	{
		Start();
		// 7 starts the colour change at red; 50 frames later it has reached blue and only the blue
		// flare is on.
		Press("7");
		Assert.True(Flare("FlareRot"));
		Frames(50);
		Assert.Equal(Color.blue, Find("Licht").light.color);
		Assert.True(Flare("FlareBlau"));
		Assert.False(Flare("FlareRot"));
		// The static ein flag reads false between frames, while the flare it enabled stays on.
		Assert.False(flareKontrolleBlau.ein);
	}

	[Fact]
	public void P8_HardChangeAfterOffLightsTheLightAndEveryLampFollows()
	{
		Start();
		// A second lamp object, with one material slot and its own LichtTexturWechsel, checks that
		// every lamp follows and not only the first.
		GameObject more = Scene.Obj("Lampen2");
		Scene.Materials(more, 1);
		Scene.Add<LichtTexturWechsel>(more);
		// 3 switches the light off; 7 from off lights it at intensity 0.5.
		Press("3");
		Press("7");
		Assert.True(Find("Licht").light.enabled);
		Assert.Equal(0.5f, Find("Licht").light.intensity);
		Assert.Equal("rot", Slot("Lampen", 0).mainTexture.name);
		// ?. makes a null texture fail as an inequality instead of throwing.
		Assert.Equal("rot", Slot("Lampen2", 0).mainTexture?.name);
	}

	[Fact]
	public void P9_MovingHeadsByKeysAndPanel_TheirCone()
	{
		Start();
		Light head = Find("Movinghead").light;
		Material cone = Slot("LichtkegelMH", 0);
		// Key 0 selects moving-head mode 2, which changes colour by the next frame; 8 is mode 1,
		// white at 0.8; 9 is mode 3, off.
		Press("0");
		Assert.Equal(2, LichtwechselMovinghead.lichtmodus);
		Color was = head.color;
		Frames(1);
		Assert.NotEqual(was, head.color);
		Press("8");
		Assert.Equal(1, LichtwechselMovinghead.lichtmodus);
		Assert.True(head.enabled);
		Assert.Equal(0.8f, head.intensity);
		Assert.Equal(Color.white, head.color);
		Press("9");
		Assert.Equal(3, LichtwechselMovinghead.lichtmodus);
		Assert.False(head.enabled);

		OpenPanel();
		// Wechsel is refused while the heads are off in mode 3; Moving kipp1 switches them on.
		Click("\"Wechsel\" [bein]");
		Assert.Equal(3, LichtwechselMovinghead.lichtmodus);
		Click("\"Moving\" [bkipp1]");
		Assert.Equal(1, LichtwechselMovinghead.lichtmodus);
		Assert.True(head.enabled);
		// nth 1 picks the second of two identical Strobe buttons, the one that sets moving-head
		// mode 4.
		Click("\"Strobe\" [bein]", 1);
		Assert.Equal(4, LichtwechselMovinghead.lichtmodus);
		Click("\"Moving\" [bkipp2]");
		Assert.Equal(3, LichtwechselMovinghead.lichtmodus);

		// The cone shows the fog, except with the moving heads off.
		Input.SetKey("n", true);
		Frames(50);
		// In fog with the heads off, the cone stays transparent; switched on, its alpha takes
		// standardlichtkegel.alpha.
		Assert.Equal(0f, cone.color.a);
		Click("\"Moving\" [bkipp1]");
		Assert.True(cone.color.a > 0);
		Assert.Equal(standardlichtkegel.alpha, cone.color.a);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P10_FogByKeyAndPanel_BeamsShowInIt()
	{
		Start();
		GameObject fog = Find("Nebelmaschine");
		Material beam = Slot("Lichtkegel", 0);
		Input.SetKey("n", true);
		Frames(50);
		Assert.True(nebelanaus.nebelan);
		Assert.True(fog.particleEmitter.emit);
		Assert.True(fog.audio.isPlaying);
		// After 50 frames of n the emitter holds 195 to 200 particles; the shared alpha follows
		// the particle count by a fixed factor, and the beam shows at 0.5.
		Assert.InRange(fog.particleEmitter.particleCount, 195, 200);
		Assert.Equal(((Particle[])nebelanaus.anzpart).Length * 0.00052777777f, standardlichtkegel.alpha, 5);
		Assert.Equal(0.5f, beam.color.a, 2);
		// Releasing n stops emission and sound, and the beam fades over the next frames.
		Press("n", 0);
		Assert.False(fog.particleEmitter.emit);
		Assert.False(fog.audio.isPlaying);
		Frames(10);
		Assert.True(beam.color.a < 0.5f);

		OpenPanel();
		// Nebel kipp1 and kipp2 switch the fog on and off from the panel.
		Click("\"Nebel\" [bkipp1]");
		Assert.True(nebelanaus.nebelan);
		Assert.True(fog.audio.isPlaying);
		Click("\"Nebel\" [bkipp2]");
		Assert.False(nebelanaus.nebelan);
		Assert.False(fog.particleEmitter.emit);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P11_SignCashDeskAndCrossIlluminationByKeysAndPanel()
	{
		Start();
		string[] names = { "Schild", "Kasse", "Kreuz" };
		// At start, slot 1 of the sign, the cash desk and the cross is self-illuminated.
		foreach (string name in names) Assert.Equal("Self-Illumin/Diffuse", Slot(name, 1).shader.name);
		Press("j");
		Press("k");
		Press("h");
		// j, k and h each move one group to state 1, where slots 1 to 3 use plain Diffuse at alpha
		// 0.
		Assert.Equal(1, materialChange.aktuell);
		Assert.Equal(1, materialChange2.aktuell);
		Assert.Equal(1, materialChange3.aktuell);
		foreach (string name in names)
			for (int slot = 1; slot <= 3; slot++)
			{
				Assert.Equal("Diffuse", Slot(name, slot).shader.name);
				Assert.Equal(0f, Slot(name, slot).color.a);
			}

		OpenPanel();
		// kipp1 for each group sets state 2, where slot 3 is self-illuminated at full alpha.
		foreach (string name in names) Click("\"" + name + "\" [bkipp1]");
		Assert.Equal(2, materialChange.aktuell);
		Assert.Equal(2, materialChange2.aktuell);
		Assert.Equal(2, materialChange3.aktuell);
		foreach (string name in names)
		{
			Assert.Equal("Self-Illumin/Diffuse", Slot(name, 3).shader.name);
			Assert.Equal(1f, Slot(name, 3).color.a);
		}
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P11_EachKeyTogglesOnceWhateverTheNumberOfSwitchers()
	{
		Start();
		// A second switcher of each kind is added on new objects with four material slots; aktuell
		// is static and shared by both switchers of a kind.
		Scene.Materials(Scene.Obj("Schild2"), 4).gameObject.AddComponent<materialChange>();
		Scene.Materials(Scene.Obj("Kasse2"), 4).gameObject.AddComponent<materialChange2>();
		Scene.Materials(Scene.Obj("Kreuz2"), 4).gameObject.AddComponent<materialChange3>();
		Press("j");
		Press("k");
		Press("h");
		// Each key press still moves each counter only to 1, not 2.
		Assert.Equal(new[] { 1, 1, 1 }, new[] { materialChange.aktuell, materialChange2.aktuell, materialChange3.aktuell });
	}

	[Fact]
	public void P12_ChaserGroupsByThePanel()
	{
		Start();
		OpenPanel();
		// vorne and hinten run groups 1 and 3, and group 2 stays off.
		Click("\"vorne\" [bkipp1]");
		Click("\"hinten\" [bkipp1]");
		Assert.True(werte.modus1an);
		Assert.False(werte.modus2an);
		Assert.True(werte.modus3an);
		// Samples group 1's texture over 20 frames: there is more than one distinct texture, and
		// every one is named frame.
		string[] seen = Enumerable.Range(0, 20).Select(i => { Frames(1); return Slot("Lauflicht1", 0).mainTexture.name; }).Distinct().ToArray();
		Assert.True(seen.Length > 1 && seen.All(t => t.StartsWith("frame")));
		// A running group is drawn at alpha 0.9; an idle group keeps its original texture at alpha
		// 0.
		Assert.Equal(0.9f, Slot("Lauflicht3", 0).color.a);
		Assert.Equal("originaltextur", Slot("Lauflicht2", 0).mainTexture.name);
		Assert.Equal(0f, Slot("Lauflicht2", 0).color.a);
		// vorne kipp2 stops group 1 and restores its original texture.
		Click("\"vorne\" [bkipp2]");
		Assert.False(werte.modus1an);
		Assert.Equal("originaltextur", Slot("Lauflicht1", 0).mainTexture.name);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void P13_ShutterBoothLightHorn_DayCycleAndCamera()
	{
		Start();
		Animation rollo = Find("Rollo").animation;
		// r closes the shutter; once the animation has ended after 50 frames, r opens it.
		Press("r");
		Assert.Equal("roll_zu", rollo.playing);
		// A press while the shutter runs is ignored.
		Press("r");
		Assert.Equal("roll_zu", rollo.playing);
		Frames(50);
		Press("r");
		Assert.Equal("roll_auf", rollo.playing);
		// t switches the booth light off and on again.
		Press("t");
		Assert.False(Find("Kassenlicht").light.enabled);
		Press("t");
		Assert.True(Find("Kassenlicht").light.enabled);
		AudioSource horn = Find("Hupe").audio;
		// The horn plays while l is held and stops when l is released.
		Input.SetKey("l", true);
		Frames(80);
		Assert.True(horn.isPlaying);
		Press("l", 0);
		Assert.False(horn.isPlaying);

		// The day slider advances by itself each frame. At 0.3 the sun stands at 18 degrees, the
		// skybox blend at 0.6 and the terrain blend at 1; at 0.8 the terrain blend is 0.
		DynamicWeatherGUI.slider = 0.3f;
		Frames(1);
		Assert.True(DynamicWeatherGUI.slider > 0.3f);
		Assert.Equal(18f, Find("Sonne").transform.eulerAngles.x, 1);
		Assert.Equal(0.6f, RenderSettings.skybox.GetFloat("_Blend"), 3);
		Assert.Equal(1f, Slot("Gelaende", 0).GetFloat("_Blend"));
		DynamicWeatherGUI.slider = 0.8f;
		Frames(1);
		Assert.Equal(0f, Slot("Gelaende", 0).GetFloat("_Blend"));

		// One wheel notch down widens the main camera to 70.
		Input.Scroll(-1);
		Frames(1);
		Assert.Equal(70f, Camera.main.fieldOfView);
		Assert.Empty(Engine.errors);
	}
}
