/*
 * Counts frames over intervals of real time to compute frames per second. It draws that value,
 * krakewerte.mainspeed and krakewerte.kreuzspeed as on-screen labels.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class FPSCounter : MonoBehaviour
{
	/// <summary>
	/// Seconds of real time between fps recomputations.
	/// </summary>
	public float updateInterval;

	private double lastInterval;

	private int frames;

	private float fps;

	public FPSCounter()
	{
		updateInterval = 0.5f;
	}

	public virtual void Start()
	{
		lastInterval = Time.realtimeSinceStartup;
		frames = 0;
	}

	public virtual void OnGUI()
	{
		// Values are shown to two decimals; fps reads 0 until the first interval ends.
		GUILayout.Label(RuntimeServices.op_Addition(string.Empty, fps.ToString("f2")));
		GUILayout.Label(RuntimeServices.op_Addition(string.Empty, krakewerte.mainspeed.ToString("f2")));
		GUILayout.Label(RuntimeServices.op_Addition(string.Empty, krakewerte.kreuzspeed.ToString("f2")));
	}

	public virtual void Update()
	{
		frames++;
		float realtimeSinceStartup = Time.realtimeSinceStartup;
		// Real time ignores Time.timeScale, so the measured rate is unaffected by slow motion or
		// pause.
		if (!(realtimeSinceStartup <= lastInterval + updateInterval))
		{
			// For example, 30 frames over 0.5 seconds gives 60 fps.
			fps = (float)(frames / (realtimeSinceStartup - lastInterval));
			frames = 0;
			lastInterval = realtimeSinceStartup;
		}
	}

	public virtual void Main()
	{
	}
}
