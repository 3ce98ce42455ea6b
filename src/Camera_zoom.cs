/*
 * Zooms the camera with the mouse wheel, stepping field of view and orthographic size together.
 */
using UnityEngine;

[System.Serializable]
public class Camera_zoom : MonoBehaviour
{
	public virtual void Update()
	{
		float mausrad = Input.GetAxis("Mouse ScrollWheel");
		if (mausrad < 0f)
		{
			// Limits are checked before stepping, so field of view can reach 110 and orthographic
			// size 20.5.
			if (camera.fieldOfView <= 100f)
			{
				camera.fieldOfView += 10f;
			}
			if (camera.orthographicSize <= 20f)
			{
				camera.orthographicSize += 0.5f;
			}
		}
		if (!(mausrad > 0f))
		{
			return;
		}
		if (camera.fieldOfView > 20f)
		{
			camera.fieldOfView -= 10f;
		}
		if (camera.orthographicSize >= 1f)
		{
			camera.orthographicSize -= 0.5f;
		}
	}

	public virtual void Main()
	{
	}
}
