/*
 * Engine stand-in: the frame loop that the engine would run. The console host registers a builder
 * per scene, loads the first one, and calls Frame() at a fixed step; each frame runs Start, FixedUpdate,
 * the trigger overlaps, Update, coroutines, Invoke, animators, LateUpdate, OnGUI, then destroys what
 * was destroyed and loads the scene that Application.LoadLevel asked for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class EngineLoop
	{
		/// <summary>Seconds of game time per frame.</summary>
		public static float Step = 0.02f;
		/// <summary>Where print, Debug.Log, scene loads, opened URLs and quits are written.</summary>
		public static Action<string> Output = Console.WriteLine;
		/// <summary>Scene builders by name, in build order (the index that LoadLevel(int) uses).</summary>
		public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>> ();
		public static string CurrentScene { get; private set; }
		public static bool QuitRequested { get; internal set; }
		/// <summary>Called at the start of each frame, before the scripts run: where the host sets input.</summary>
		public static readonly Queue<Action> BeforeFrames = new Queue<Action> ();

		internal static int buildingAssets;
		static bool building;
		static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		static readonly List<(MonoBehaviour mb, string method, float at)> invokes = new List<(MonoBehaviour, string, float)> ();
		static readonly List<(Object obj, float at)> destroys = new List<(Object, float)> ();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)> ();
		static string pendingScene;

		public static IEnumerable<GameObject> Objects () { return objects.Where (o => !o.destroyed).ToList (); }

		/// <summary>Builds prefabs: objects made inside are assets, not in the scene, and never run.</summary>
		public static GameObject Prefab (string name, Action<GameObject> build)
		{
			buildingAssets++;
			try {
				var go = new GameObject (name);
				build (go);
				return go;
			} finally { buildingAssets--; }
		}

		public static void AddScene (string name, Action build) { Scenes.Add (new KeyValuePair<string, Action> (name, build)); }

		internal static int SceneIndex (string name) { return Scenes.FindIndex (s => string.Equals (s.Key, name, StringComparison.OrdinalIgnoreCase)); }

		internal static void RequestLoad (string name)
		{
			if (SceneIndex (name) < 0) { Debug.LogError ("Level '" + name + "' couldn't be loaded because it is not in the build settings"); return; }
			pendingScene = name;
		}

		/// <summary>Loads a scene now: destroys the old one's objects, builds the new, then wakes its objects.</summary>
		public static void LoadScene (string name)
		{
			int i = SceneIndex (name);
			if (i < 0) throw new ArgumentException ("no scene " + name);
			foreach (GameObject go in objects.ToList ()) if (!go.transform.root.gameObject.persistent) DestroyNow (go);
			objects.RemoveAll (o => o.destroyed);
			coroutines.RemoveAll (c => !c.owner);
			invokes.RemoveAll (v => !v.mb);
			destroys.Clear ();
			touching.Clear ();
			pendingScene = null;
			CurrentScene = Scenes[i].Key;
			Application.loadedLevel = i;
			Output ("[scene] " + CurrentScene);
			building = true;
			try { Scenes[i].Value (); } finally { building = false; }
			foreach (GameObject go in objects.ToList ()) if (go.activeInHierarchy) Wake (go);
		}

		internal static void Register (GameObject go)
		{
			if (!go.asset) objects.Add (go);
		}

		static void Wake (GameObject go)
		{
			foreach (Component c in go.components.ToList ()) if (c is MonoBehaviour mb) Awaken (mb);
			foreach (Component c in go.components.ToList ()) if (c is MonoBehaviour mb && mb.enabled && go.activeInHierarchy) Magic (mb, "OnEnable");
		}

		static void Awaken (MonoBehaviour mb)
		{
			if (mb.awoken || mb.destroyed) return;
			mb.awoken = true;
			Magic (mb, "Awake");
		}

		internal static void ComponentAdded (Component c)
		{
			GameObject go = c.gameObject;
			if (building || go.asset || !go.activeInHierarchy || !(c is MonoBehaviour mb)) return;
			Awaken (mb);
			if (mb.enabled) Magic (mb, "OnEnable");
		}

		internal static void ActiveChanged (GameObject go, bool nowActive)
		{
			if (building || go.asset) return;
			foreach (Transform t in go.transform.Walk ().ToList ()) {
				if (t != go.transform && !t.gameObject.activeSelf) continue;
				if (nowActive) Wake (t.gameObject);
				else foreach (Component c in t.gameObject.components.ToList ())
					if (c is MonoBehaviour mb) {
						coroutines.RemoveAll (k => k.owner == mb);
						if (mb.enabled && mb.awoken) Magic (mb, "OnDisable");
					}
			}
		}

		internal static void EnabledChanged (MonoBehaviour mb, bool enabled)
		{
			if (building || mb.gameObject.asset) return;
			if (enabled) { Awaken (mb); Magic (mb, "OnEnable"); }
			else Magic (mb, "OnDisable");
		}

		static object Magic (MonoBehaviour mb, string method)
		{
			object r = null;
			Guard (() => r = Messages.Invoke (mb, method, null, out bool found));
			if (r is IEnumerator e) StartCoroutine (mb, e, method);
			return r;
		}

		/// <summary>As the engine does, an exception in a script is logged and the frame goes on.</summary>
		public static bool Guard (Action a)
		{
			try {
				a ();
				return true;
			} catch (Exception e) {
				// Only the first line of the stack trace goes into the log here, where Unity's
				// console shows the whole trace.
				string at = (e.StackTrace ?? "").Split ('\n').FirstOrDefault () ?? "";
				Debug.LogError (e.GetType ().Name + ": " + e.Message + " " + at.Trim ());
				return false;
			}
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine, string method)
		{
			var c = new Coroutine { owner = owner, routine = routine, method = method };
			// An inactive owner or a null routine gives a coroutine that is done at once, with no
			// message, in this stub; Unity instead logs an error and does not start it.
			if (routine == null || !owner.gameObject.activeInHierarchy) { c.done = true; return c; }
			c.stack.Push (routine);
			coroutines.Add (c);
			Advance (c);
			return c;
		}

		/// <summary>Runs a coroutine up to its next yield, and reads what it waits for.</summary>
		static void Advance (Coroutine c)
		{
			while (!c.done) {
				IEnumerator top = c.stack.Peek ();
				bool more = false;
				if (!Guard (() => more = top.MoveNext ())) { c.done = true; coroutines.Remove (c); return; }
				if (!more) {
					c.stack.Pop ();
					if (c.stack.Count == 0) { c.done = true; coroutines.Remove (c); }
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { c.stack.Push (nested); continue; }
				if (y is WaitForSeconds w) c.waitUntil = Time.time + w.seconds;
				else if (y is Coroutine other && !other.done) c.waitingOn = other;
				return;
			}
		}

		internal static void StopCoroutines (MonoBehaviour mb, Func<Coroutine, bool> which)
		{
			foreach (Coroutine c in coroutines.Where (k => k.owner == mb && which (k)).ToList ()) { c.done = true; coroutines.Remove (c); }
		}

		internal static void AddInvoke (MonoBehaviour mb, string method, float time) { invokes.Add ((mb, method, Time.time + time)); }

		internal static void ScheduleDestroy (Object obj, float t) { destroys.Add ((obj, Time.time + t)); }

		internal static void DestroyNow (Object obj)
		{
			if (!obj) return;
			if (obj is GameObject go) {
				foreach (Transform t in go.transform.Walk ().ToList ())
					foreach (Component c in t.gameObject.components.ToList ()) {
						if (c is MonoBehaviour mb && mb.awoken) {
							if (mb.enabled && t.gameObject.activeInHierarchy) Magic (mb, "OnDisable");
							Magic (mb, "OnDestroy");
						}
						c.destroyed = true;
					}
				foreach (Transform t in go.transform.Walk ().ToList ()) t.gameObject.destroyed = true;
				if (go.transform.parent != null) go.transform.parent.children.Remove (go.transform);
			} else if (obj is Component c && !(c is Transform)) {
				if (c is MonoBehaviour mb && mb.awoken) Magic (mb, "OnDestroy");
				c.destroyed = true;
				c.gameObject.components.Remove (c);
			} else obj.destroyed = true;
			coroutines.RemoveAll (k => !k.owner);
		}

		static IEnumerable<MonoBehaviour> Running ()
		{
			foreach (GameObject go in objects.ToList ())
				if (!go.destroyed && go.activeInHierarchy)
					foreach (Component c in go.components.ToList ())
						if (c is MonoBehaviour mb && mb.enabled && !mb.destroyed && go.activeInHierarchy) yield return mb;
		}

		static void Each (string method)
		{
			foreach (MonoBehaviour mb in Running ().ToList ())
				if (mb.started && mb.enabled && mb.gameObject.activeInHierarchy && !mb.destroyed) Magic (mb, method);
		}

		/// <summary>Runs one frame of the game.</summary>
		public static void Frame ()
		{
			if (BeforeFrames.Count > 0) BeforeFrames.Dequeue () ();
			Time.Advance (Step);
			foreach (MonoBehaviour mb in Running ().ToList ())
				if (!mb.started && mb.enabled && mb.gameObject.activeInHierarchy) {
					Awaken (mb);
					mb.started = true;
					Magic (mb, "Start");
				}
			// FixedUpdate runs exactly once per frame here while timeScale is above zero, unlike
			// Unity, which runs it zero or more times per frame to keep to its fixed timestep.
			if (Time.timeScale > 0f) {
				Each ("FixedUpdate");
				Triggers ();
			}
			Each ("Update");
			foreach (Coroutine c in coroutines.ToList ()) {
				if (c.done || !c.owner || !c.owner.gameObject.activeInHierarchy) { coroutines.Remove (c); continue; }
				if (c.waitingOn != null && !c.waitingOn.done) continue;
				if (Time.time < c.waitUntil) continue;
				c.waitingOn = null;
				Advance (c);
			}
			foreach (var v in invokes.Where (v => Time.time >= v.at).ToList ()) {
				invokes.Remove (v);
				if (!v.mb) continue;
				Guard (() => Messages.Call (v.mb, v.method, null));
			}
			foreach (GameObject go in Objects ()) if (go.activeInHierarchy) foreach (Animator a in go.GetComponents<Animator> ()) a.Advance (Time.deltaTime);
			Each ("LateUpdate");
			// OnGUI is called once per frame in this stub, unlike Unity, which calls it once per
			// GUI event and so often several times in a frame.
			Each ("OnGUI");
			foreach (var d in destroys.Where (d => Time.time >= d.at).ToList ()) { destroys.Remove (d); DestroyNow (d.obj); }
			objects.RemoveAll (o => o.destroyed);
			Input.EndFrame ();
			PlayerPrefs.Save ();
			if (pendingScene != null) LoadScene (pendingScene);
		}

		/// <summary>Calls OnTriggerEnter on both objects when two colliders' boxes start to overlap, one of them a trigger
		/// and one of them moved by a Rigidbody or a CharacterController.</summary>
		static void Triggers ()
		{
			// Overlap is tested on axis-aligned bounds boxes, and only entry is reported; Unity
			// tests the colliders' real shapes and also sends OnTriggerStay and OnTriggerExit.
			var all = new List<Collider> ();
			foreach (GameObject go in Objects ()) if (go.activeInHierarchy) all.AddRange (go.GetComponents<Collider> ().Where (c => c.enabled));
			var movers = all.Where (c => c is CharacterController || c.GetComponent<Rigidbody> () != null).ToList ();
			var now = new HashSet<(Collider, Collider)> ();
			foreach (Collider a in movers) {
				Bounds ba = a.bounds;
				foreach (Collider b in all) {
					if (a == b || a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger)) continue;
					var key = a.GetInstanceID () < b.GetInstanceID () ? (a, b) : (b, a);
					if (now.Contains (key) || !ba.Intersects (b.bounds)) continue;
					now.Add (key);
					if (touching.Contains (key)) continue;
					if (a.gameObject.activeInHierarchy && b.gameObject.activeInHierarchy) SendTrigger (a, b);
					if (a.gameObject.activeInHierarchy && b.gameObject.activeInHierarchy) SendTrigger (b, a);
				}
			}
			touching.Clear ();
			touching.UnionWith (now);
		}

		static void SendTrigger (Collider to, Collider other)
		{
			foreach (Component c in to.gameObject.components.ToList ())
				if (c is MonoBehaviour mb && mb.enabled && !mb.destroyed) Guard (() => Messages.Invoke (mb, "OnTriggerEnter", other, out bool found));
		}

		/// <summary>Runs frames for the given seconds of game time (at least one frame).</summary>
		public static void Run (float seconds)
		{
			int n = Math.Max (1, (int)Math.Round (seconds / Step));
			for (int i = 0; i < n && !QuitRequested; i++) Frame ();
		}

		/// <summary>Forgets all state: scenes stay registered; used before a fresh start.</summary>
		public static void Reset ()
		{
			foreach (GameObject go in objects.ToList ()) { go.destroyed = true; foreach (Component c in go.components) c.destroyed = true; }
			objects.Clear (); coroutines.Clear (); invokes.Clear (); destroys.Clear (); touching.Clear ();
			BeforeFrames.Clear ();
			pendingScene = null;
			CurrentScene = null;
			QuitRequested = false;
			Time.Restart ();
			Input.EndFrame ();
		}
	}
}
