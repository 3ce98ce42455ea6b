// The platte scene, built in code as the player loads it.
using System.Linq;
using UnityEngine;

public static partial class Scene
{
	static void Platte()
	{
		// The desk (with its licence check) and the lap-bar monitor with the bars' sound.
		Add<NEUEgui_works>(Obj("GUI"));
		Obj("Gondelueberwachung").AddComponent<gondelueberwachung>();
		Sound(Obj("Buegelsound")).gameObject.AddComponent<buegelsound>();

		// The motion: the lift arm carries the platform, the platform the cross (whose lighting
		// materialChange3 switches), the cross the gondolas (bars "auf"/"zu", swing brake).
		GameObject arm = Obj("Hubarm");
		arm.AddComponent<hubarmsteuerung>();
		GameObject platte = Obj("Platte", arm);
		Hinge(platte, Vector3.up).useMotor = true;
		platte.AddComponent<Plattesteuerung>();
		GameObject kreuz = Obj("Kreuz", platte);
		Hinge(kreuz, Vector3.up).useMotor = true;
		kreuz.AddComponent<kreuzsteuerung>();
		for (int i = 1; i <= 4; i++)
		{
			GameObject g = Obj("Gondel" + i, kreuz);
			Anim(g, "auf", "zu");
			Hinge(g, Vector3.right).useMotor = true;
			Sound(g);
			Add<Gondelscript>(g);
		}

		// The lift's pistons point at a mark on the arm.
		Transform mark = Obj("Kolbenziel", new Vector3(0, 0, 4), arm).transform;
		Obj("Kolben", new Vector3(0, -2, 1)).AddComponent<KolbenLookAt>().target = mark;
		Obj("Kolben2", new Vector3(1, -2, 1)).AddComponent<Kolben2LookAt>().target = mark;
		Obj("Kolben3", new Vector3(-1, -2, 1)).AddComponent<Kolben3LookAt>().target = mark;

		// The light show: its light, the textures of the lamps, a lens flare a colour.
		Obj("Licht").AddComponent<Light>().gameObject.AddComponent<Lichtwechsel>();
		GameObject lamps = Obj("Lampen");
		Materials(lamps, 1);
		Add<LichtTexturWechsel>(lamps);
		foreach (System.Type t in new[] { typeof(flareKontrolleStand), typeof(flareKontrolleStrobe), typeof(flareKontrolleRot), typeof(flareKontrolleGruen), typeof(flareKontrolleBlau) })
		{
			GameObject f = Obj(t.Name.Replace("flareKontrolle", "Flare"));
			Add<LensFlare>(f);
			f.AddComponent(t);
		}

		// Fog, then the cones that read it: the spotlights' beam (transparent at start) and the
		// moving head's beam.
		GameObject fog = Obj("Nebelmaschine");
		ParticleEmitter emitter = fog.AddComponent<ParticleEmitter>();
		emitter.minEmission = emitter.maxEmission = 200;
		emitter.minEnergy = emitter.maxEnergy = 10;
		Sound(fog, 2, true);
		fog.AddComponent<nebelanaus>();
		GameObject cone = Obj("Lichtkegel");
		Materials(cone, 1).sharedMaterial.color = new Color(1, 1, 1, 0);
		cone.AddComponent<lichtkegelscript>();
		cone.AddComponent<standardlichtkegel>();
		Obj("Movinghead").AddComponent<Light>().gameObject.AddComponent<LichtwechselMovinghead>();
		GameObject coneMH = Obj("LichtkegelMH");
		Materials(coneMH, 1);
		coneMH.AddComponent<lichtkegelscriptMH>();

		// Illumination of sign, cash desk and cross: slots 1-3 of each are self-lit.
		GameObject schild = Obj("Schild"), kasse = Obj("Kasse");
		foreach (GameObject lit in new[] { schild, kasse, kreuz })
			foreach (Material m in Materials(lit, 4).sharedMaterials) m.shader = Shader.Find("Self-Illumin/Diffuse");
		schild.AddComponent<materialChange>();
		kasse.AddComponent<materialChange2>();
		kreuz.AddComponent<materialChange3>();

		// The chaser groups vorne, mitte, hinten.
		for (int i = 1; i <= 3; i++)
		{
			GameObject strip = Obj("Lauflicht" + i);
			Materials(strip, 1);
			lauflicht_editiert l = Add<lauflicht_editiert>(strip);
			l.lichtgruppe = i;
			l.frames = Enumerable.Range(0, 4).Select(f => Tex("frame" + f)).ToArray();
		}

		// The booth's shutter and light, the horn.
		GameObject rollo = Obj("Rollo");
		Anim(rollo, "roll_auf", "roll_zu");
		rollo.AddComponent<rollosteuerung>().kassenlicht = Obj("Kassenlicht").AddComponent<Light>();
		Sound(Obj("Hupe")).gameObject.AddComponent<playHupe>();

		// The day cycle: sun, sky and the lightmapped ground; the camera.
		RenderSettings.skybox = Mat("Skybox");
		Add<DynamicWeatherGUI>(Obj("Wetter")).sun = Obj("Sonne").AddComponent<Light>();
		GameObject ground = Obj("Gelaende");
		Materials(ground, 1);
		ground.AddComponent<AutoLightmapBlend>();
		GameObject cam = Obj("Main Camera", new Vector3(0, 5, -30));
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		cam.AddComponent<Camera_zoom>();
	}
}
