// Stand-in for the Unity engine's player loop, not Unity itself: it holds the world of objects and
// runs the scripts' callbacks, Invoke and coroutines frame by frame as the engine would.
// Engine.Tick and Engine.Clear are the host's part; Unity has no such calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Component> components = new List<Component> ();
		internal static readonly List<Object> toDestroy = new List<Object> ();
		internal static string levelToLoad;
		static readonly List<Timed> timed = new List<Timed> ();
		static double time;

		class Timed
		{
			public MonoBehaviour owner;
			public double due;
			public string method;
			public IEnumerator routine;
		}

		/// <summary>
		/// One frame: Awake and OnEnable of what has not woken yet, Start, FixedUpdate, Update, due
		/// Invokes and coroutines, LateUpdate, then the destroys and the level load of the frame.
		/// </summary>
		public static void Tick (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			time += deltaTime;
			foreach (Component c in components.ToArray ()) {
				if (!c.awoken && !c.destroyed && c.gameObject.activeInHierarchy) Wake (c);
			}
			foreach (Behaviour b in Live (false)) {
				b.started = true;
				Call (b, "Start");
			}
			foreach (Behaviour b in Live (true)) Call (b, "FixedUpdate");
			foreach (Behaviour b in Live (true)) Call (b, "Update");
			foreach (Timed t in timed.ToArray ()) {
				if (t.due > time) continue;
				timed.Remove (t);
				if (t.owner.destroyed) continue;
				if (t.routine != null) Step (t.owner, t.routine);
				else Call (t.owner, t.method);
			}
			foreach (Behaviour b in Live (true)) Call (b, "LateUpdate");

			foreach (Object o in toDestroy.ToArray ()) DestroyNow (o);
			toDestroy.Clear ();
			if (levelToLoad != null) {
				foreach (GameObject go in objects.ToArray ()) {
					if (go.transform.parent == null && !go.kept) DestroyNow (go);
				}
				Application.loadedLevelName = levelToLoad;
				levelToLoad = null;
			}
		}

		/// <summary>
		/// Empties the world, for tests.
		/// </summary>
		public static void Clear ()
		{
			foreach (Component c in components) c.destroyed = true;
			foreach (GameObject go in objects) go.destroyed = true;
			objects.Clear ();
			components.Clear ();
			toDestroy.Clear ();
			timed.Clear ();
			levelToLoad = null;
			Application.loadedLevelName = "";
		}

		// Behaviours that run this frame, checked as each one's turn comes, in creation order.
		static IEnumerable<Behaviour> Live (bool started)
		{
			foreach (Component c in components.ToArray ()) {
				Behaviour b = c as Behaviour;
				if (b != null && b.awoken && b.started == started && b.enabled && b.gameObject.activeInHierarchy) yield return b;
			}
		}

		static void Wake (Component c)
		{
			c.awoken = true;
			Call (c, "Awake");
			Behaviour b = c as Behaviour;
			if (b != null && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Call (b, "OnEnable");
		}

		/// <summary>
		/// Applies a change of activity or parent to a branch, then wakes, enables or disables the
		/// components of each object whose activeInHierarchy it changed.
		/// </summary>
		internal static void Change (Transform branch, Action change)
		{
			Transform[] all = branch.GetComponentsInChildren<Transform> (true);
			bool[] before = Array.ConvertAll (all, t => t.gameObject.activeInHierarchy);
			change ();
			for (int i = 0; i < all.Length; i++) {
				bool now = all[i].gameObject.activeInHierarchy;
				if (now == before[i]) continue;
				foreach (Component c in all[i].gameObject.parts.ToArray ()) {
					Behaviour b = c as Behaviour;
					if (now && !c.awoken) Wake (c);
					else if (c.awoken && b != null && b.enabled) Call (b, now ? "OnEnable" : "OnDisable");
				}
			}
		}

		internal static void DestroyNow (Object o)
		{
			if ((object)o == null || o.destroyed) return;
			o.destroyed = true;
			GameObject go = o as GameObject;
			if ((object)go != null) {
				foreach (Transform child in go.transform) DestroyNow (child.gameObject);
				go.transform.SetParent (null);
				foreach (Component c in go.parts) {
					c.destroyed = true;
					components.Remove (c);
				}
				objects.Remove (go);
			} else {
				Component c = (Component)o;
				c.gameObject.parts.Remove (c);
				components.Remove (c);
			}
		}

		internal static void Schedule (MonoBehaviour owner, float delay, string method)
		{
			timed.Add (new Timed { owner = owner, due = time + delay, method = method });
		}

		// Runs a coroutine to its next yield; WaitForSeconds waits on frame time, anything else a frame.
		internal static void Step (MonoBehaviour owner, IEnumerator routine)
		{
			try {
				if (!routine.MoveNext ()) return;
			} catch (Exception e) {
				Console.Error.WriteLine (e);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			timed.Add (new Timed { owner = owner, due = time + (wait != null ? wait.seconds : 0), routine = routine });
		}

		internal static MethodInfo Find (Type type, string name, int parameters)
		{
			for (; type != null; type = type.BaseType) {
				foreach (MethodInfo m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name == name && m.GetParameters ().Length == parameters) return m;
				}
			}
			return null;
		}

		/// <summary>
		/// Calls a script's method by name, whatever its access; an exception is written to standard
		/// error and the caller goes on, as in the engine.
		/// </summary>
		internal static object Call (Component c, string name, params object[] args)
		{
			MethodInfo m = Find (c.GetType (), name, args.Length);
			if (m == null) return null;
			try {
				return m.Invoke (c, args);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine (e.InnerException);
				return null;
			}
		}
	}
}
