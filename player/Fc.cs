// The fc scene, built in code as the player loads it.
using System.Linq;
using UnityEngine;

public static partial class Scene
{
	static void Fc()
	{
		// The keys first, so a key's flags are seen by the ride in the same frame; then the state and
		// the desk with its knobs.
		Add<tastenDruck>(Obj("tastenDruck"));
		Add<werte>(Obj("werte"));
		GameObject desk = Obj("gui_fc");
		Add<gui_fc>(desk);
		Add<gui_poti_haupt>(desk);
		Add<gui_poti_arm>(desk);
		Add<gui_poti_gondel>(desk);
		Add<gui_poti_lampen>(desk);
		Add<gui_poti_lauflicht>(desk);
		foreach (string name in new[] { "MotorStart", "Soundhorn", "Soundzisch", "Soundkomp", "Soundnebel" }) Sound(Obj(name));
		GameObject fog = Obj("nebelmaschine");
		fog.AddComponent<ParticleEmitter>();
		fog.AddComponent<ParticleAnimator>();

		// The ride: main arm, gondola arm and gondola; the main arm and the gondola are mounted
		// turned over (180 degrees about z), so that their parking speeds, of the opposite sign to
		// the gondola arm's, lead back to zero. The bars of the three gondola thirds, gate, stairs.
		GameObject haupt = Obj("Hauptarm"), arm = Obj("Gondelarm", haupt), gondel = Obj("Gondel", arm);
		haupt.transform.localRotation = gondel.transform.localRotation = Quaternion.Euler(0, 0, 180);
		haupt.AddComponent<hauptarmrotation>();
		arm.AddComponent<gondelarmrotation>();
		gondel.AddComponent<gondelrotation>();
		for (int i = 1; i <= 3; i++) Anim(Obj("GondelDrittel" + i, gondel), "auf", "zu");
		Anim(Obj("FC_Podium"), "auf", "zu");
		Anim(Obj("FC_bew_Treppen"), "hoch", "runter");
		Obj("Motor").AddComponent<motorrotation>();
		Sound(Obj("Motorsound")).gameObject.AddComponent<Motorsound>();
		Sound(Obj("Motorsound2")).gameObject.AddComponent<Motorsound2>();

		// The passengers p1-p10 (8-10 with the _m clips) in the gondola, one more rider that
		// follows the gondola, the people on the square; the parts that the options switch.
		GameObject leute = Obj("Menschen_gondel", gondel);
		menschen_control menschen = Obj("menschen_control").AddComponent<menschen_control>();
		for (int i = 1; i <= 10; i++)
		{
			string m = i > 7 ? "_m" : "";
			GameObject p = Obj("p" + i, leute);
			Anim(p, "gondelidle1" + m, "gondelfreude1" + m, "gondelangst1");
			typeof(menschen_control).GetField("p" + i).SetValue(menschen, p);
		}
		Anim(Obj("Fahrgast", leute), "gondelidle1", "gondelfreude1").gameObject.AddComponent<Animationcontrol>();
		Abbau_Script abbau = Obj("Abbau").AddComponent<Abbau_Script>();
		abbau.abbau1 = Obj("Abbau1");
		abbau.abbau2 = Obj("Abbau2");
		abbau.abbau3 = Obj("Abbau3");
		abbau.szenerie1 = Obj("Szenerie");
		abbau.Menschen_statisch = Obj("Menschen_statisch");
		abbau.Menschen_gondel = leute;

		// Lights: the four spotlights (their shadows follow the options) and their lenses (texture
		// in slot 1), the switched light, the cones in fog, the sky with sun and moon.
		for (int i = 1; i <= 4; i++)
		{
			Obj("light" + i).AddComponent<Light>().gameObject.AddComponent<scheinwerferschatten>();
			Materials(Obj("Scheinwerfer" + i), 2);
		}
		Add<scheinwerferFarbe1>(GameObject.Find("Scheinwerfer1"));
		Add<scheinwerferFarbe2>(GameObject.Find("Scheinwerfer2"));
		Add<scheinwerferFarbe3>(GameObject.Find("Scheinwerfer3"));
		Add<scheinwerferFarbe4>(GameObject.Find("Scheinwerfer4"));
		Obj("Licht").AddComponent<Light>().gameObject.AddComponent<Lichtswitch>();
		lichtkegel_script kegel = Obj("Lichtkegel").AddComponent<lichtkegel_script>();
		foreach (string name in new[] { "vl_w", "vl_r", "vl_g", "vl_b", "vl_gl" })
			typeof(lichtkegel_script).GetField(name).SetValue(kegel, Materials(Obj(name), 1).gameObject);
		Obj("UniSkyAPI").AddComponent<UniSkyAPI>();
		foreach (string name in new[] { "Sun", "Moon" }) Obj(name).AddComponent<Light>();
		Obj("FC_skyc").AddComponent<FC_skyc>();
		GameObject.Find("Moon").AddComponent<Performancescript>();

		// The chasers: a strip of each kind for each group 1-8 (switched by U..M and the desk), and
		// the engine strip, group 0, always running.
		Texture2D[] frames = Enumerable.Range(0, 4).Select(i => Tex("frame" + i)).ToArray();
		for (int g = 0; g <= 8; g++)
		{
			GameObject strip = Obj("Lauflicht" + g);
			Materials(strip, 1);
			lauflicht_editiert band = Add<lauflicht_editiert>(strip);
			band.frames = frames;
			band.lichtgruppe = g;
			if (g == 0) continue;
			GameObject lamps = Obj("Lauflichtlampen" + g);
			Materials(lamps, 2);
			lauflicht_editiert_Material_optimiert l = Add<lauflicht_editiert_Material_optimiert>(lamps);
			l.frames = frames;
			l.lichtgruppe = g;
			l.materials = new[] { Mat("aus" + g), Mat("an" + g) };
		}

		// The music, the camera, and the scene's details: a sign facing the camera, a moving
		// texture, a fence merged into one mesh, a board cycling its materials, a random number, the
		// square that Szenedetails_ausblenden hides.
		Obj("Musik").AddComponent<AudioSource>().gameObject.AddComponent<musicplay>();
		GameObject cam = Obj("Main Camera", new Vector3(0, 10, -40));
		cam.AddComponent<Camera>();
		cam.AddComponent<Camera_zoom>();
		Obj("Schild", new Vector3(20, 0, 0)).AddComponent<lookatcamera>();
		Materials(Obj("Animtextur"), 1).gameObject.AddComponent<AnimatedTexture_UV>();
		GameObject zaun = Obj("Zaun");
		for (int i = 0; i <= 3; i++)
		{
			GameObject part = i == 0 ? zaun : Obj("Zaun" + i, zaun);
			part.AddComponent<MeshFilter>().sharedMesh = i == 0 ? null : new Mesh { name = "Zaun" + i, vertexCount = 24 };
			part.AddComponent<MeshRenderer>();
		}
		zaun.AddComponent<meshCombine>();
		GameObject tafel = Obj("Werbetafel");
		Materials(tafel, 1);
		tafel.AddComponent<materialChange_Neu>().materials = Enumerable.Range(0, 3).Select(i => Mat("Werbung" + i)).ToArray();
		Obj("Zufall").AddComponent<zufallgenerator>();
		Szenedetails_ausblenden details = Obj("Szenedetails").AddComponent<Szenedetails_ausblenden>();
		details.testObject1 = Obj("Platz");
		details.scheinwerfer = GameObject.Find("Licht").light;
		details.sonne = GameObject.Find("Sun").light;
	}
}
