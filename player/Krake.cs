// The krake scene, built in code as the player loads it.
using System.Linq;
using UnityEngine;

public static partial class Scene
{
	static void Krake()
	{
		// The desk first, so a key's flags are seen by the ride in the same frame.
		kraketasten tasten = Add<kraketasten>(Obj("kraketasten"));
		Add<krakewerte>(Obj("krakewerte"));
		foreach (string name in new[] { "bclick", "MotorStart", "soundFahrpult" }) Sound(Obj(name));
		Add<FahrpultSound>(GameObject.Find("soundFahrpult"));
		Sound(Obj("Soundhorn"), 2, true);
		GameObject fog = Obj("nebelmaschine");
		fog.AddComponent<ParticleEmitter>();
		fog.AddComponent<ParticleAnimator>();
		for (int i = 1; i <= 4; i++) Obj("light" + i).AddComponent<Light>();

		// The motion: main rotation, eccentric ring, cross, lift arm with its rod, eccentric.
		Hinge(Obj("Mittelbau"), Vector3.up).gameObject.AddComponent<krakeHauptmotor>();
		Hinge(Obj("Exzenterring"), Vector3.up).gameObject.AddComponent<krakeExzenterring>();
		Hinge(Obj("Kreuz"), Vector3.up).gameObject.AddComponent<krakekreuzmotor>();
		GameObject hub = Obj("Hubarm");
		Hinge(hub, new Vector3(0, -1, 0)).useLimits = true;
		hub.AddComponent<krakeHub>();
		GameObject stange = Obj("Hubstange");
		stange.AddComponent<Rigidbody>();
		KrakeHubstange hubstange = stange.AddComponent<KrakeHubstange>();
		hubstange.Kugellager = hub.rigidbody;
		hubstange.Anker = GameObject.Find("Exzenterring").rigidbody;
		hubstange.joint1 = stange.AddComponent<ConfigurableJoint>();
		Hinge(Obj("Exzenter"), Vector3.forward).gameObject.AddComponent<krakeExzenterMotor>();

		// The gondolas: bars ("auf"/"zu"), swing brake, their light and materials (number, lettering,
		// switch texture in slot 3).
		for (int i = 1; i <= 20; i++)
		{
			GameObject g = Obj("g" + i);
			Anim(g, "auf", "zu");
			Hinge(g, Vector3.right);
			g.AddComponent<gondelscript>();
			g.AddComponent<Light>();
			g.AddComponent<KrakeLichtswitch>();
			Materials(g, 4);
			Add<GondelMaterialChange>(g).schriftID = 1;
			typeof(kraketasten).GetField("g" + i).SetValue(tasten, g);
		}
		Hinge(Obj("Gewicht"), Vector3.right, 0).gameObject.AddComponent<Gewichtverlagerung>();

		// Desk lamps 1-18, the lenses of spotlights 1 and 2, the chaser groups 1-8.
		for (int i = 1; i <= 18; i++)
		{
			GameObject lamp = Obj("Knopf" + i);
			Materials(lamp, 2);
			Add<glow_button>(lamp).buttonnr = i;
		}
		GameObject lens1 = Obj("Scheinwerfer1"), lens2 = Obj("Scheinwerfer2");
		Materials(lens1, 2);
		Add<KrakescheinwerferFarbe1>(lens1);
		Materials(lens2, 2);
		Add<KrakescheinwerferFarbe2>(lens2);
		for (int i = 1; i <= 8; i++)
		{
			GameObject chaser = Obj("Lauflicht" + i);
			Materials(chaser, 1);
			Krake_lauflicht_editiert l = Add<Krake_lauflicht_editiert>(chaser);
			l.lichtgruppe = i;
			l.frames = Enumerable.Range(0, 4).Select(f => Tex("frame" + f)).ToArray();
		}

		// Scene light (T), moving heads and the cone in the fog (6).
		Obj("Szenenlicht").AddComponent<Light>().gameObject.AddComponent<KrakeLichtswitch_Scene>();
		for (int i = 1; i <= 2; i++) Obj("MovingHead" + i).AddComponent<Light>().gameObject.AddComponent<KrakeMH_switch>();
		GameObject cone = Obj("Lichtkegel");
		Materials(cone, 1);
		cone.AddComponent<KrakeLichtkegel>();

		// Motor hum.
		Sound(Obj("Motorsound"), 1, true).gameObject.AddComponent<KrakeMotorswitch>();
		Sound(Obj("Motorsound2"), 1, true).gameObject.AddComponent<KrakeMotorsound2>();

		// Scenery and teardown parts, a lens flare in front of the camera, the camera.
		KrakeAbbau_Script abbau = Obj("Abbau").AddComponent<KrakeAbbau_Script>();
		abbau.abbau1 = Obj("abbau1");
		abbau.abbau2 = Obj("abbau2");
		abbau.abbau3 = Obj("abbau3");
		abbau.abbau4 = Obj("abbau4");
		abbau.szenerie1 = Obj("szenerie1");
		GameObject flare = Obj("Flare1", new Vector3(0, 5, 20));
		Add<LensFlare>(flare);
		flare.AddComponent<FlaresDistanceBlend>();
		GameObject cam = Obj("Main Camera", new Vector3(0, 5, -30));
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		cam.AddComponent<Camera_zoom>();

		// On-screen readout and notice.
		GameObject gui = Obj("GUI");
		gui.AddComponent<FPSCounter>();
		gui.AddComponent<onScreen_Lizenz>();
	}
}
