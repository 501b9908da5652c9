// Stand-in for Unity's built-in components and small types (UnityEngine), not the engine's own: no
// sound, rendering or physics, only the state the scripts read and write.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class Sprite : Object
	{
	}

	/// <summary>
	/// Plays nothing: Play sets isPlaying, Pause and Stop clear it; a host stops a clip to end it.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Pause ()
		{
			isPlaying = false;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect (0, 0, 1, 1);
		public float orthographicSize = 5;

		/// <summary>
		/// The enabled camera of an active object tagged "MainCamera".
		/// </summary>
		public static Camera main {
			get {
				foreach (Component c in Engine.components) {
					Camera camera = c as Camera;
					if (camera != null && camera.enabled && camera.gameObject.tag == "MainCamera" && camera.gameObject.activeInHierarchy) return camera;
				}
				return null;
			}
		}

		/// <summary>
		/// Pixels of an orthographic camera: its position is the centre of its rect on the screen, and
		/// orthographicSize is half the height it shows.
		/// </summary>
		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			float pixelWidth = rect.width * Screen.width, pixelHeight = rect.height * Screen.height;
			float halfWidth = orthographicSize * pixelWidth / pixelHeight;
			Vector3 eye = transform.position;
			return new Vector3 (
				rect.x * Screen.width + ((position.x - eye.x) / (2 * halfWidth) + 0.5f) * pixelWidth,
				rect.y * Screen.height + ((position.y - eye.y) / (2 * orthographicSize) + 0.5f) * pixelHeight,
				position.z - eye.z);
		}
	}

	public class BoxCollider : Behaviour
	{
	}

	/// <summary>
	/// Made by the host from the other object, and sent with OnCollisionEnter.
	/// </summary>
	public class Collision
	{
		public Collision (GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; private set; }

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class Coroutine
	{
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute (string header)
		{
		}
	}

	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent (Type type)
		{
			this.type = type;
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu (string menuName)
		{
		}
	}
}
