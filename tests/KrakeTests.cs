/*
 * Drives the krake ride scene through its desk keys and checks the result. Each test builds the
 * scene, sets keys through Input, advances frames with Engine.Step, and then reads back the static
 * krakewerte fields, joints, lights, materials, sounds and drawn labels. The helpers fix the frame
 * rhythm the tests rely on: Press spends two frames and Hold spends the held frames plus one after
 * release. CloseBars closes the bars and waits, so the drive keys then take effect. Lamp reads the
 * emissive texture of a desk button, so the expected values are texture names.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The krake ride as the player builds it (Scene.Build("krake")): keys go in through Input, frames
// run with Engine.Step, and the objects' state is read back as the screen shows it.
public class KrakeTests
{
	/// <summary>
	/// Runs one frame after building, so the scene's start-up has happened before a test reads or
	/// presses anything.
	/// </summary>
	static void Build() { Scene.Build("krake"); Engine.Step(); }
	static void Step(int n) { for (int i = 0; i < n; i++) Engine.Step(); }
	/// <summary>
	/// The key is down for exactly one frame and up for the next, so a toggle key sees one press
	/// and the following frame runs with it released.
	/// </summary>
	static void Press(string key) { Input.SetKey(key, true); Engine.Step(); Input.SetKey(key, false); Engine.Step(); }
	/// <summary>
	/// The key is held for n frames, then one more frame runs after release; the per-frame rates
	/// traced below count only the held frames.
	/// </summary>
	static void Hold(string key, int frames) { Input.SetKey(key, true); Step(frames); Input.SetKey(key, false); Engine.Step(); }
	static GameObject Find(string name) { return GameObject.Find(name); }
	/// <summary>
	/// Returns the name of the texture in one material slot, by default its _Illum map; Lamp uses
	/// slot 1 of the button named Knopf plus its number.
	/// </summary>
	static string Tex(string name, int slot, string property = "_Illum") { return Find(name).renderer.sharedMaterials[slot].GetTexture(property).name; }
	static string Lamp(int nr) { return Tex("Knopf" + nr, 1); }
	/// <summary>
	/// The drives stay off while the bars are open, and a second b while the bars move is ignored,
	/// so the 60 frames let the closing finish before a test drives.
	/// </summary>
	static void CloseBars() { Press("b"); Step(60); }

	[Fact]
	public void SceneRunsItsFirstHundredFramesWithoutErrors()
	{
		Build();
		// Together with Build's frame this makes 100 frames in all; power is on and lamp 2 lit
		// without any key.
		Step(99);
		Assert.Empty(Engine.errors);
		Assert.True(krakewerte.mainswitch);
		Assert.Equal("lichtan", Lamp(2));
	}

	[Fact]
	public void K1_TabSwitchesPowerOffResettingModesLampsAndHum()
	{
		Build();
		Press("u");
		Press("1");
		Press("g");
		// u, 1 and g first switch on a chaser, a light mode and the gondola light, so the test can
		// see that Tab clears each of them.
		Press("tab");
		Assert.False(krakewerte.mainswitch);
		Assert.True(Find("MotorStart").audio.isPlaying);
		Assert.False(krakewerte.modus1an);
		Assert.False(krakewerte.lichtswitch1);
		Assert.Equal("off", krakewerte.lichtmodus);
		Assert.False(Find("light1").light.enabled);
		Assert.Equal("lichtaus", Lamp(2));
		// 20 frames let the motor hum move toward its idle pitch; the asserted ranges accept where
		// it stands by then.
		Step(20);
		Assert.InRange(Find("Motorsound").audio.pitch, 0.85f, 0.95f);
		Assert.True(Find("Motorsound2").audio.pitch < 1.5f);
		// A second Tab restores power and relights lamp 2.
		Press("tab");
		Assert.True(krakewerte.mainswitch);
		Assert.Equal("lichtan", Lamp(2));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void K1_PlayerCommandsSwitchPowerOffWithTheStartSound()
	{
		Scene.Build("krake");
		StringWriter screen = new StringWriter();
		// Same as the Tab test, but through the player's text commands; the show command writes
		// the named object's audio state to the screen writer.
		Player.Run(new StringReader("press tab\nshow MotorStart\n"), screen);
		Assert.Contains("audio playing MotorStart", screen.ToString());
		Assert.False(krakewerte.mainswitch);
	}

	[Fact]
	public void K2_BackspaceStopsTheDrivesAndYXCToggleThemWithTheirLamps()
	{
		Build();
		CloseBars();
		// w is held across q and r, so the cross, the main drive and the eccentric are all moving
		// when backspace stops them.
		Input.SetKey("w", true);
		Press("q");
		Press("r");
		Input.SetKey("w", false);
		Press("backspace");
		Assert.False(krakewerte.maineng);
		Assert.False(krakewerte.kreuzeng);
		Assert.False(krakewerte.excenterdreh);
		Assert.Equal(0, krakewerte.mainspeed);
		Assert.Equal(0, krakewerte.kreuzspeed);
		// Lamps 1, 15, 16 and 18 follow the drives: after backspace the first two are dark and the
		// last two lit.
		Assert.Equal(new[] { "lichtaus", "lichtaus", "lichtan", "lichtan" }, new[] { Lamp(1), Lamp(15), Lamp(16), Lamp(18) });
		// y, x and c each toggle one drive back on; afterwards lamp 18 is dark while the hub drive
		// stays off.
		Press("y");
		Press("x");
		Press("c");
		Assert.True(krakewerte.maineng && krakewerte.kreuzeng);
		Assert.False(krakewerte.hubeng);
		Assert.Equal(new[] { "lichtan", "lichtan", "lichtan", "lichtaus" }, new[] { Lamp(1), Lamp(15), Lamp(16), Lamp(18) });
	}

	[Fact]
	public void K3_QAndARaiseAndLowerTheMainRotationWithinItsBounds()
	{
		Build();
		CloseBars();
		// 100 held frames give 8.4, which is 0.084 per frame of q; the hinge motor's speedIst is
		// still ramping toward it, hence the range from 7 to 8.4.
		Hold("q", 100);
		Assert.Equal(8.4, krakewerte.mainspeed, 1);
		HingeJoint main = Find("Mittelbau").hingeJoint;
		Assert.Equal(krakeHauptmotor.speedIst, main.motor.targetVelocity);
		Assert.InRange(krakeHauptmotor.speedIst, 7, 8.4);
		Assert.True(main.angle > 0);
		// The eccentric ring's hinge is driven at the same speed as the main hinge.
		Assert.Equal(krakeHauptmotor.speedIst, Find("Exzenterring").hingeJoint.motor.targetVelocity);
		Assert.False(krakewerte.mspeedready);
		// At 0.084 per frame, 800 more frames would pass 62, so 62 is the upper bound; a held for
		// 1000 frames then stops at 0.
		Hold("q", 800);
		Assert.Equal(62, krakewerte.mainspeed);
		Hold("a", 1000);
		Assert.Equal(0, krakewerte.mainspeed);
		// Holding v jogs at 4, and the speed falls back to 0 one frame after release.
		Input.SetKey("v", true);
		Step(2);
		Assert.Equal(4, krakewerte.mainspeed);
		Input.SetKey("v", false);
		Step(1);
		Assert.Equal(0, krakewerte.mainspeed);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void K4_WAndSTurnTheCrossWithinItsBounds()
	{
		Build();
		CloseBars();
		// 50 frames of w give 12, which is 0.24 per frame; the joint's target velocity trails it
		// by up to half a unit.
		Hold("w", 50);
		Assert.Equal(12, krakewerte.kreuzspeed, 1);
		HingeJoint cross = Find("Kreuz").hingeJoint;
		Assert.InRange(cross.motor.targetVelocity, 11.5, 12.5);
		Assert.True(cross.angle > 0);
		// At 0.24 per frame, 600 more frames would exceed 128, so 128 is the cap; s then brings
		// the speed back to 0.
		Hold("w", 600);
		Assert.Equal(128, krakewerte.kreuzspeed);
		Hold("s", 600);
		Assert.Equal(0, krakewerte.kreuzspeed);
	}

	[Fact]
	public void K5_EAndDLiftTheArmsAndRAndFTurnTheEccentric()
	{
		Build();
		CloseBars();
		// One press of e raises the eccentric to 2 within 98 frames. The lift hinge limits are
		// then pinned at 2 × 2.5 = 5, with min equal to max, so the hinge is held at that angle.
		Press("e");
		Step(98);
		Assert.Equal(2, krakewerte.Exzenter, 1);
		JointLimits limits = Find("Hubarm").hingeJoint.limits;
		Assert.Equal(krakewerte.Exzenter * 2.5f, limits.min);
		Assert.Equal(limits.min, limits.max);
		Assert.Equal(limits.min, Find("Hubarm").hingeJoint.angle, 1);
		Assert.False(krakewerte.hspeedready);
		// d lowers the eccentric again, and hspeedready turns true only once the arms are back
		// near 0.
		Press("d");
		Step(200);
		Assert.True(krakewerte.Exzenter < 0.02f);
		Assert.InRange(Find("Hubarm").hingeJoint.angle, -0.1, 0.05);
		Assert.True(krakewerte.hspeedready);
		// r turns the eccentric part to a z angle between 270 and 359 within 100 frames and lights
		// lamp 14; f turns it back until drehist is 0.
		Press("r");
		Step(100);
		float turned = Find("Exzenter").transform.eulerAngles.z;
		Assert.InRange(turned, 270, 359);
		Assert.Equal("lichtan", Lamp(14));
		Press("f");
		Step(300);
		Assert.Equal(0, Find("Exzenter").GetComponent<krakeExzenterMotor>().drehist, 1);
	}

	[Fact]
	public void K6_BWorksTheBarsOnlyWhileTheRideStandsStill()
	{
		Build();
		// 2500 frames bring the bar hinge to its resting force of about 0.001 before b is tried.
		Step(2500);
		Assert.InRange(Find("g1").hingeJoint.motor.force, 0.00099, 0.00101);
		// b at standstill closes the bars: g1 to g20 all play "zu", the click sounds and the motor
		// force drops to 0.000001.
		Press("b");
		Assert.False(krakewerte.buegeloffen);
		Assert.True(Enumerable.Range(1, 20).All(i => Find("g" + i).animation.IsPlaying("zu")));
		Assert.True(Find("bclick").audio.isPlaying);
		Assert.Equal(0.000001f, Find("g20").hingeJoint.motor.force);
		Step(60);
		// While the cross turns (20 frames of w) b is refused and the bars stay closed; after s
		// and a pause, b opens them again.
		Hold("w", 20);
		Press("b");
		Assert.False(krakewerte.buegeloffen);
		Hold("s", 50);
		Step(20);
		Press("b");
		Assert.True(krakewerte.buegeloffen);
		Assert.Equal("auf", Find("g7").animation.playing);
	}

	[Fact]
	public void K7_NumberKeysSetTheSpotlightsAndSpaceStrobesThem()
	{
		Build();
		// Key 2 sets light1 red at intensity 2 and switches both spotlight materials to "rot", one
		// through _Illum in slot 1 and one through _MainTex.
		Press("2");
		Light l1 = Find("light1").light;
		Assert.True(l1.enabled);
		Assert.Equal(Color.red, l1.color);
		Assert.Equal(2, l1.intensity);
		Assert.Equal("rot", Tex("Scheinwerfer1", 1));
		Assert.Equal("rot", Tex("Scheinwerfer2", 1, "_MainTex"));
		// Key 7 starts a colour change; 50 frames later the colour differs.
		Press("7");
		Color before = l1.color;
		Step(50);
		Assert.NotEqual(before, l1.color);
		Input.SetKey("space", true);
		// Samples light3 for six frames while space is held; the strobe must show both intensity
		// 10 and intensity 0.
		float[] seen = Enumerable.Range(0, 6).Select(i => { Engine.Step(); return Find("light3").light.intensity; }).ToArray();
		Assert.Contains(10f, seen);
		Assert.Contains(0f, seen);
		Input.SetKey("space", false);
		Engine.Step();
		Assert.False(krakewerte.strobe);
		// Key 0 switches the spotlight off and the material back to "aus".
		Press("0");
		Assert.False(l1.enabled);
		Assert.Equal("aus", Tex("Scheinwerfer1", 1));
	}

	[Fact]
	public void K8_ChaserKeysRunTheirGroupsWithAClickAndALamp()
	{
		Build();
		// Chaser groups 1 to 8 map in order to these keys and to lamps 5 to 12.
		string[] keys = { "u", "i", "o", "p", "j", "k", "l", "m" };
		for (int g = 1; g <= 8; g++)
		{
			Assert.Equal("originaltextur", Tex("Lauflicht" + g, 0));
			Press(keys[g - 1]);
			Assert.True(Find("soundFahrpult").audio.isPlaying);
			Assert.Equal("lichtan", Lamp(g + 4));
			string frame = Tex("Lauflicht" + g, 0, "_MainTex");
			// Four frames are enough for a running chaser to swap its frame texture.
			Step(4);
			Assert.StartsWith("frame", frame);
			Assert.NotEqual(frame, Tex("Lauflicht" + g, 0, "_MainTex"));
		}
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void K9_GTAndSixSwitchGondolaSceneAndMovingHeadLightsAndTheConeInFog()
	{
		Build();
		// g lights the light on g5 and its switch texture; the second g at the end switches both
		// back off.
		Press("g");
		Assert.True(Find("g5").light.enabled);
		Assert.Equal("gondelsw_an", Tex("g5", 3));
		Assert.Equal("gondelnr", Tex("g5", 0));
		Press("t");
		Assert.True(Find("Szenenlicht").light.enabled);
		Press("6");
		Assert.True(Find("MovingHead1").light.enabled);
		Assert.False(Find("Lichtkegel").renderer.enabled);
		// The cone renders only while n (fog) is held.
		Input.SetKey("n", true);
		Step(2);
		Assert.True(Find("Lichtkegel").renderer.enabled);
		Input.SetKey("n", false);
		Step(2);
		Assert.False(Find("Lichtkegel").renderer.enabled);
		Press("g");
		Assert.False(Find("g5").light.enabled);
		Assert.Equal("gondelsw_aus", Tex("g5", 3));
	}

	[Fact]
	public void K10_HornAndFogRunWhileHeldAndTheFogSpreadsWithSpeed()
	{
		Build();
		// With h and n held together, the horn plays and the fog emitter emits with a sideways
		// spread of -0.01.
		Input.SetKey("h", true);
		Input.SetKey("n", true);
		Step(10);
		Assert.True(Find("Soundhorn").audio.isPlaying);
		ParticleEmitter fog = Find("nebelmaschine").particleEmitter;
		Assert.True(fog.emit);
		Assert.True(fog.particleCount > 0);
		Assert.Equal(-0.01f, fog.rndVelocity.x, 3);
		Input.SetKey("h", false);
		Engine.Step();
		Assert.False(Find("Soundhorn").audio.isPlaying);
		// Driving the cross for 100 frames widens the spread past -0.15, so the fog follows the
		// speed.
		CloseBars();
		Hold("w", 100);
		Assert.True(fog.rndVelocity.x < -0.15f);
		Input.SetKey("n", false);
		Engine.Step();
		Assert.False(fog.emit);
	}

	[Fact]
	public void K11_ArrowKeysDriveTheWeightShiftHinge()
	{
		Build();
		HingeJoint hinge = Find("Gewicht").hingeJoint;
		Input.SetKey("right", true);
		Step(10);
		Assert.True(hinge.useMotor);
		// Right drives the weight hinge at -100 with force 50 until it rests at -20 degrees; left
		// reverses at 100 with force 80, and releasing both keys turns the motor off.
		Assert.Equal(-100, hinge.motor.targetVelocity);
		Assert.Equal(50, hinge.motor.force);
		Assert.Equal(-20, hinge.angle, 1);
		Input.SetKey("right", false);
		Input.SetKey("left", true);
		Engine.Step();
		Assert.Equal(100, hinge.motor.targetVelocity);
		Assert.Equal(80, hinge.motor.force);
		Input.SetKey("left", false);
		Engine.Step();
		Assert.False(hinge.useMotor);
	}

	[Fact]
	public void K12_TeardownPartsFollowTheStateAndTheFlareDimsWithDistance()
	{
		Build();
		Assert.True(Find("abbau1") && Find("abbau3") && Find("szenerie1"));
		LensFlare flare = Find("Flare1").GetComponent<LensFlare>();
		// Flare brightness starts at 0.1, and after 20 frames the flare sits on layer 1.
		Assert.Equal(0.1f, flare.brightness, 4);
		Step(20);
		Assert.Equal(1, flare.gameObject.layer);
		// No key of the krake desk sets these flags; the script shows whatever they hold.
		krakewerte.abgebaut = true;
		krakewerte.sceneryon = false;
		Engine.Step();
		// abbau1, abbau3 and szenerie1 are removed, while abbau4 stays.
		Assert.Null(Find("abbau1"));
		Assert.Null(Find("abbau3"));
		Assert.Null(Find("szenerie1"));
		Assert.NotNull(Find("abbau4"));
	}

	[Fact]
	public void K13_TheReadoutAndTheNoticeAreDrawn()
	{
		Build();
		CloseBars();
		Hold("q", 50);
		string[] labels = GUI.drawn.Where(d => d.kind == "Label").Select(d => d.content).ToArray();
		// These are the first three drawn labels in order; 4.20 is 50 × 0.084, the main speed
		// after 50 frames of q.
		Assert.Equal("\"50.00\"", labels[0]);
		Assert.Equal("\"4.20\"", labels[1]);
		Assert.Equal("\"0.00\"", labels[2]);
		Assert.Contains(labels, l => l.Contains("DIEKRAKE BETAVERSION"));
	}

	[Fact]
	public void CameraZoom_TheWheelWidensAndNarrowsTheView()
	{
		Build();
		Camera cam = Find("Main Camera").camera;
		// Each wheel notch moves the field of view by 10: -1 gives 70, and two +1 notches bring it
		// down to 50.
		Input.Scroll(-1);
		Engine.Step();
		Assert.Equal(70, cam.fieldOfView);
		Assert.Equal(5.5f, cam.orthographicSize);
		Input.Scroll(1);
		Engine.Step();
		Input.Scroll(1);
		Engine.Step();
		Assert.Equal(50, cam.fieldOfView);
	}

	// The harmless mistake: q, w and e with the bars still open (as the ride starts) do nothing,
	// while a still slows the ride down.
	[Fact]
	public void Rules_DrivesWillNotStartWithTheBarsOpen()
	{
		Build();
		// With the bars closed, 20 frames of q would give 1.68; here mainspeed stays 0.
		Hold("q", 20);
		Hold("w", 20);
		Press("e");
		Assert.Equal(0, krakewerte.mainspeed);
		Assert.Equal(0, krakewerte.kreuzspeed);
		Assert.False(krakewerte.excenteroben);
		Assert.Empty(Engine.errors);
	}

	// With the power off only Tab and Backspace are read; with it on, a second b while the bars
	// still move is ignored.
	[Fact]
	public void Rules_PowerOffIgnoresTheDeskAndTheBarsWaitForTheirAnimation()
	{
		Build();
		// With power off, 1, u and b change nothing, and backspace keeps maineng off.
		Press("tab");
		Press("1");
		Press("u");
		Press("b");
		Assert.Equal("off", krakewerte.lichtmodus);
		Assert.False(krakewerte.modus1an);
		Assert.True(krakewerte.buegeloffen);
		Press("backspace");
		Assert.False(krakewerte.maineng);
		Press("tab");
		// The second of two quick b presses comes while the bars are still closing, so they stay
		// closed; 50 frames later b opens them.
		Press("b");
		Press("b");
		Assert.False(krakewerte.buegeloffen);
		Step(50);
		Press("b");
		Assert.True(krakewerte.buegeloffen);
	}

	// Holding v keeps speed 4 only while held, unless q raised it above 4 meanwhile.
	[Fact]
	public void Rules_JogReleaseKeepsASpeedRaisedAboveIt()
	{
		Build();
		CloseBars();
		Input.SetKey("v", true);
		Engine.Step();
		Hold("q", 20);
		Input.SetKey("v", false);
		Engine.Step();
		// 4 + 20 × 0.084 = 5.68: q adds to the jog speed, and on release the raised speed is kept
		// instead of falling to 0.
		Assert.Equal(5.68, krakewerte.mainspeed, 2);
	}
}
