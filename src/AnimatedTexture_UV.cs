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
		int num = (int)(Time.time * framesPerSecond);
		// Wraps the frame count into the tile grid, e.g. 24x1 tiles at 10 fps and 3.5 s: 35 % 24 =
		// frame 11, x offset 11/24.
		num %= uvAnimationTileX * uvAnimationTileY;
		Vector2 val = new Vector2(1f / (float)uvAnimationTileX, 1f / (float)uvAnimationTileY);
		int num2 = num % uvAnimationTileX;
		int num3 = num / uvAnimationTileX;
		// UV origin is bottom-left, so rows are counted down from the top.
		Vector2 val2 = new Vector2((float)num2 * val.x, 1f - val.y - (float)num3 * val.y);
		renderer.material.SetTextureOffset("_MainTex", val2);
		renderer.material.SetTextureScale("_MainTex", val);
	}

	public virtual void Main()
	{
	}
}
