using UnityEngine;

/// <summary>
/// Attaching this script to the camera will make it conform to the specified points in the world.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	void Start ()
	{
		mCam = camera;
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		// Only continue if both transforms are assigned
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Viewport values are fractions of the screen, and screen y grows upward, so br.y is
			// the bottom edge. At 1000x500 with tl (100,400) and br (300,100) this gives x 0.1, y
			// 0.2, w 0.2, h 0.6.
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
				(br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);

			// Scales the orthographic size with the covered height. A height of 0.6 gives 0.6 *
			// fullSize.
			float size = fullSize * rect.height;

			// Update the camera's viewport rectangle
			if (rect != mCam.rect) mCam.rect = rect;

			// Update the orthographic size
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
