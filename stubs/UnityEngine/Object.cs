// Stand-in for Unity's Object, GameObject, Component, Behaviour and MonoBehaviour (UnityEngine), not
// the engine's own: plain objects in the stand-in's world, with only the members the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>
		/// Takes effect at the end of the frame: a GameObject with its children, a component from its
		/// object.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj != null) Engine.toDestroy.Add (obj);
		}

		public static void DestroyImmediate (Object obj)
		{
			Engine.DestroyNow (obj);
		}

		/// <summary>
		/// Keeps the root object of the target through level loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			Component c = target as Component;
			Transform t = c != null ? c.transform : ((GameObject)target).transform;
			while (t.parent != null) t = t.parent;
			t.gameObject.kept = true;
		}

		public static Object FindObjectOfType (Type type)
		{
			return Engine.components.FirstOrDefault (c => type.IsInstanceOfType (c) && c.gameObject.activeInHierarchy);
		}

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator == (Object a, Object b)
		{
			bool aDead = (object)a == null || a.destroyed;
			bool bDead = (object)b == null || b.destroyed;
			return aDead || bDead ? aDead && bDead : ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return this == other as Object;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> parts = new List<Component> ();
		internal bool kept;
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			tag = "Untagged";
			Engine.objects.Add (this);
			transform = AddComponent<Transform> ();
		}

		public string tag { get; set; }

		public Transform transform { get; private set; }

		public bool activeSelf {
			get { return active; }
		}

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			if (value != active) Engine.Change (transform, () => active = value);
		}

		/// <summary>
		/// Also adds what [RequireComponent] names. Awake and OnEnable come at the next frame, so the
		/// host sets the fields first, as a scene file would.
		/// </summary>
		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes (typeof(RequireComponent), true)) {
				if (!parts.Any (r.type.IsInstanceOfType)) AddComponent (r.type);
			}
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			parts.Add (c);
			Engine.components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			return parts.OfType<T> ().FirstOrDefault ();
		}

		public Component GetComponent (string type)
		{
			return parts.FirstOrDefault (c => c.GetType ().Name == type);
		}

		public T[] GetComponents<T> ()
		{
			return parts.OfType<T> ().ToArray ();
		}

		/// <summary>
		/// This object first, then its children depth first.
		/// </summary>
		public T[] GetComponentsInChildren<T> (bool includeInactive = false)
		{
			List<T> found = new List<T> ();
			Collect (found, includeInactive);
			return found.ToArray ();
		}

		void Collect<T> (List<T> found, bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy) return;
			found.AddRange (parts.OfType<T> ());
			foreach (Transform child in transform) child.gameObject.Collect (found, includeInactive);
		}

		/// <summary>
		/// Calls the method on every script of an active object, with the value where it takes one,
		/// else with no parameter: the way the engine and NGUI deliver their messages.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			if (!activeInHierarchy) return;
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ()) {
				if (value != null && Engine.Find (script.GetType (), methodName, 1) != null) Engine.Call (script, methodName, value);
				else Engine.Call (script, methodName);
			}
		}

		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Engine.objects.FirstOrDefault (go => go.tag == tag && go.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		internal bool awoken;

		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public AudioSource audio {
			get { return GetComponent<AudioSource> (); }
		}

		public Camera camera {
			get { return GetComponent<Camera> (); }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		public Component GetComponent (string type)
		{
			return gameObject.GetComponent (type);
		}

		public T[] GetComponents<T> ()
		{
			return gameObject.GetComponents<T> ();
		}

		public T[] GetComponentsInChildren<T> (bool includeInactive = false)
		{
			return gameObject.GetComponentsInChildren<T> (includeInactive);
		}
	}

	public class Behaviour : Component
	{
		internal bool started;
		bool isEnabled = true;

		/// <summary>
		/// Calls OnEnable or OnDisable at once on a woken script of an active object.
		/// </summary>
		public bool enabled {
			get { return isEnabled; }
			set {
				if (value == isEnabled) return;
				isEnabled = value;
				if (awoken && !destroyed && gameObject.activeInHierarchy) Engine.Call (this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string methodName, float time)
		{
			Engine.Schedule (this, time, methodName);
		}

		/// <summary>
		/// Runs the named coroutine at once to its first yield, then on frame time.
		/// </summary>
		public Coroutine StartCoroutine (string methodName, object value = null)
		{
			object[] args = value == null ? new object[0] : new object[] { value };
			IEnumerator routine = Engine.Call (this, methodName, args) as IEnumerator;
			if (routine != null) Engine.Step (this, routine);
			return new Coroutine ();
		}
	}

	public class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		/// <summary>
		/// Null makes a root; the branch is enabled or disabled as its activity changes.
		/// </summary>
		public Transform parent {
			get { return parentTransform; }
			set { Engine.Change (this, () => SetParent (value)); }
		}

		internal void SetParent (Transform value)
		{
			if ((object)parentTransform != null) parentTransform.children.Remove (this);
			parentTransform = value;
			if ((object)value != null) value.children.Add (this);
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild (int index)
		{
			return children[index];
		}

		public IEnumerator GetEnumerator ()
		{
			return children.ToArray ().GetEnumerator ();
		}
	}
}
