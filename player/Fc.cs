// The fc scene, built in code as the player loads it.
using UnityEngine;

public static partial class Scene
{
	static void Fc()
	{
	}
}
