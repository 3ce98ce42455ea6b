using UnityEngine;
using Xunit;

// The fc ride's state, werte, on objects made with the stand-in: the actual values trail their
// targets a step a frame and stop at the bounds.
public class EngineTests
{
	[Fact]
	public void WerteTrailsItsTargetsAndClampsThem()
	{
		Scene.Fresh();
		foreach (string name in new[] { "light1", "light2", "light3", "light4" }) Scene.Obj(name).AddComponent<Light>();
		foreach (string name in new[] { "Soundhorn", "Soundzisch", "Soundkomp", "Soundnebel" }) Scene.Sound(Scene.Obj(name));
		GameObject fog = Scene.Obj("nebelmaschine");
		fog.AddComponent<ParticleEmitter>();
		fog.AddComponent<ParticleAnimator>();
		Scene.Add<werte>(Scene.Obj("werte"));
		Engine.Loaded();
		werte.hauptarm = 10;
		werte.gondel = 300;
		werte.daempfungG = 50;
		Engine.Step();
		Assert.Equal(0.7, werte.hauptarm_aktuell, 3);
		for (int i = 0; i < 30; i++) Engine.Step();
		Assert.InRange(werte.hauptarm_aktuell, 9.3, 10.7);
		Assert.Equal(100, werte.gondel_aktuell);
		Assert.Empty(Engine.errors);
	}
}
