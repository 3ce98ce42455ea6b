/*
 * Animates a sprite sheet on the renderer's main texture by stepping the UV offset and scale
 * through a tile grid, using game time at a fixed frame rate.
 */
using UnityEngine;

[System.Serializable]
public class AnimatedTexture_UV : MonoBehaviour
{
	public int uvAnimationTileX;

	public int uvAnimationTileY;

	public float framesPerSecond;

	public AnimatedTexture_UV()
	{
		uvAnimationTileX = 24;
		uvAnimationTileY = 1;
		framesPerSecond = 10f;
	}

	public virtual void Update()
	{
		int index = (int)(Time.time * framesPerSecond);
		// Wraps the frame count so the animation loops.
		index %= uvAnimationTileX * uvAnimationTileY;
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		int uIndex = index % uvAnimationTileX;
		int vIndex = index / uvAnimationTileX;
		// Rows count from the top: with the default 24x1 grid, size is (1/24, 1) and frame 5 gives
		// offset (5/24, 0).
		Vector2 offset = new Vector2(uIndex * size.x, 1f - size.y - vIndex * size.y);
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}

	public virtual void Main()
	{
	}
}
