/*
 * Engine stand-in: a plain replacement of the game engine's object model (Object, GameObject,
 * Component, Behaviour, MonoBehaviour, Transform), with only what the game's scripts call. No engine
 * runs here; EngineLoop (Loop.cs) drives these objects frame by frame for the console host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public enum Space { World, Self }

	public class Object
	{
		string objName = "";
		internal bool destroyed;

		public string name { get { return GetName (); } set { SetName (value); } }
		internal virtual string GetName () { return objName; }
		internal virtual void SetName (string value) { objName = value; }
		public int GetInstanceID () { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this); }
		public override string ToString () { return name; }

		static bool IsNull (Object o) { return ReferenceEquals (o, null) || o.destroyed; }
		public static implicit operator bool (Object o) { return !IsNull (o); }
		public static bool operator == (Object a, Object b)
		{
			bool an = IsNull (a), bn = IsNull (b);
			if (an || bn) return an && bn;
			return ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object o) { return o is Object ob ? this == ob : (o == null && IsNull (this)); }
		public override int GetHashCode () { return GetInstanceID (); }

		internal object ShallowCopy () { return MemberwiseClone (); }

		public static T Instantiate<T> (T original) where T : Object { return (T)Cloner.Clone (original, null, null); }
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Cloner.Clone (original, position, rotation); }

		public static void Destroy (Object obj) { Destroy (obj, 0f); }
		public static void Destroy (Object obj, float t) { if (obj) EngineLoop.ScheduleDestroy (obj, t); }
		public static void DontDestroyOnLoad (Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go) go.transform.root.gameObject.persistent = true;
		}
		public static T FindObjectOfType<T> () where T : Object { return (T)FindObjectOfType (typeof (T)); }
		public static Object FindObjectOfType (Type t) { return FindObjectsOfType (t).FirstOrDefault (); }
		public static Object[] FindObjectsOfType (Type t)
		{
			var found = new List<Object> ();
			foreach (GameObject go in EngineLoop.Objects ()) {
				if (!go.activeInHierarchy) continue;
				if (t == typeof (GameObject)) found.Add (go);
				else found.AddRange (go.components.Where (c => t.IsInstanceOfType (c)));
			}
			return found.ToArray ();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool self = true, persistent, asset;
		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; internal set; }

		public GameObject (string name, params Type[] types)
		{
			this.name = name;
			asset = EngineLoop.buildingAssets > 0;
			transform = (Transform)Activator.CreateInstance (types.Contains (typeof (RectTransform)) ? typeof (RectTransform) : typeof (Transform));
			transform.gameObject = this;
			components.Add (transform);
			EngineLoop.Register (this);
			foreach (Type t in types) if (!typeof (Transform).IsAssignableFrom (t)) AddComponent (t);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return self; } }
		public bool activeInHierarchy { get { return self && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } set { SetActive (value); } }
		public void SetActive (bool value)
		{
			if (value == self) return;
			bool was = activeInHierarchy;
			self = value;
			if (was != activeInHierarchy) EngineLoop.ActiveChanged (this, !was);
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }
		public Component AddComponent (Type t)
		{
			var c = (Component)Activator.CreateInstance (t);
			c.gameObject = this;
			components.Add (c);
			EngineLoop.ComponentAdded (c);
			return c;
		}
		public T GetComponent<T> () { return (T)(object)GetComponent (typeof (T)); }
		public Component GetComponent (Type t) { return components.FirstOrDefault (c => t.IsInstanceOfType (c) && !c.destroyed); }
		public T[] GetComponents<T> () { return components.Where (c => c is T && !c.destroyed).Cast<T> ().ToArray (); }
		public T GetComponentInChildren<T> () { return GetComponentsInChildren<T> (false).FirstOrDefault (); }
		public T[] GetComponentsInChildren<T> () { return GetComponentsInChildren<T> (false); }
		public T[] GetComponentsInChildren<T> (bool includeInactive)
		{
			return transform.Walk ().Where (t => includeInactive || t.gameObject.activeInHierarchy)
				.SelectMany (t => t.gameObject.GetComponents<T> ()).ToArray ();
		}
		public T GetComponentInParent<T> ()
		{
			for (Transform t = transform; t != null; t = t.parent) {
				T c = t.gameObject.GetComponent<T> ();
				if (c != null && !c.Equals (null)) return c;
			}
			return default (T);
		}

		public void SendMessage (string method, SendMessageOptions options) { SendMessage (method, null, options); }
		public void SendMessage (string method, object value, SendMessageOptions options)
		{
			if (!activeInHierarchy) return;
			bool received = false;
			foreach (Component c in components.ToList ()) received |= Messages.Call (c, method, value);
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError ("SendMessage " + method + " has no receiver!");
		}
		public void BroadcastMessage (string method) { BroadcastMessage (method, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage (string method, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Transform t in transform.Walk ().ToList ())
				if (t.gameObject.activeInHierarchy)
					foreach (Component c in t.gameObject.components.ToList ()) received |= Messages.Call (c, method, value);
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError ("BroadcastMessage " + method + " has no receiver!");
		}

		/// <summary>Finds an active object by name, or by a path of names separated by '/'.</summary>
		public static GameObject Find (string name)
		{
			string[] path = name.Trim ('/').Split ('/');
			foreach (GameObject go in EngineLoop.Objects ()) {
				if (!go.activeInHierarchy || go.name != path[path.Length - 1]) continue;
				Transform t = go.transform;
				bool fits = true;
				for (int i = path.Length - 2; i >= 0 && fits; i--) {
					t = t.parent;
					fits = t != null && t.name == path[i];
				}
				if (fits) return go;
			}
			return null;
		}
		public static GameObject FindGameObjectWithTag (string tag) { return FindGameObjectsWithTag (tag).FirstOrDefault (); }
		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return EngineLoop.Objects ().Where (g => g.activeInHierarchy && g.tag == tag).ToArray ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		internal override string GetName () { return gameObject.name; }
		internal override void SetName (string value) { gameObject.name = value; }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T GetComponentInChildren<T> () { return gameObject.GetComponentInChildren<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
		public T GetComponentInParent<T> () { return gameObject.GetComponentInParent<T> (); }
		public void BroadcastMessage (string method) { gameObject.BroadcastMessage (method); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set {
				if (value == isEnabled) return;
				isEnabled = value;
				if (gameObject != null && gameObject.activeInHierarchy && this is MonoBehaviour mb) EngineLoop.EnabledChanged (mb, value);
			}
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal string method;
		internal IEnumerator routine;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator> ();
		internal float waitUntil;
		internal Coroutine waitingOn;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print (object message) { Debug.Log (message); }

		public Coroutine StartCoroutine (IEnumerator routine) { return EngineLoop.StartCoroutine (this, routine, null); }
		public Coroutine StartCoroutine (string method) { return StartCoroutine (method, null); }
		public Coroutine StartCoroutine (string method, object value)
		{
			object r = Messages.Invoke (this, method, value, out bool found);
			return r is IEnumerator e ? EngineLoop.StartCoroutine (this, e, method) : null;
		}
		public void StopCoroutine (string method) { EngineLoop.StopCoroutines (this, c => c.method == method); }
		public void StopAllCoroutines () { EngineLoop.StopCoroutines (this, c => true); }

		public void Invoke (string method, float time) { EngineLoop.AddInvoke (this, method, time); }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform parentT;
		internal List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return parentT; } set { SetParent (value, true); } }
		public void SetParent (Transform p, bool worldPositionStays)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			bool was = gameObject.activeInHierarchy;
			if (parentT != null) parentT.children.Remove (this);
			parentT = p;
			if (p != null) p.children.Add (this);
			if (worldPositionStays) { position = pos; rotation = rot; }
			if (was != gameObject.activeInHierarchy) EngineLoop.ActiveChanged (gameObject, !was);
		}
		public Transform root { get { return parentT == null ? this : parentT.root; } }
		public IEnumerator GetEnumerator () { return children.ToList ().GetEnumerator (); }
		internal IEnumerable<Transform> Walk ()
		{
			yield return this;
			foreach (Transform c in children.ToList ()) foreach (Transform d in c.Walk ()) yield return d;
		}
		/// <summary>Finds a child by name, or a descendant by a path of names separated by '/'.</summary>
		public Transform Find (string n)
		{
			Transform t = this;
			foreach (string part in n.Split ('/')) {
				t = t.children.FirstOrDefault (c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}
		public Transform FindChild (string n) { return Find (n); }

		public Vector3 lossyScale { get { return parentT == null ? localScale : Vector3.Scale (parentT.lossyScale, localScale); } }
		public Vector3 position
		{
			get { return parentT == null ? localPosition : parentT.TransformPoint (localPosition); }
			set { localPosition = parentT == null ? value : parentT.InverseTransformPoint (value); }
		}
		public Quaternion rotation
		{
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse (parentT.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation (value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public Vector3 TransformPoint (Vector3 p) { return position + rotation * Vector3.Scale (lossyScale, p); }
		public Vector3 InverseTransformPoint (Vector3 p)
		{
			Vector3 s = lossyScale, d = Quaternion.Inverse (rotation) * (p - position);
			return new Vector3 (s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
		}

		public void Translate (Vector3 d) { Translate (d, Space.Self); }
		public void Translate (Vector3 d, Space s) { position += s == Space.Self ? rotation * d : d; }
		public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z), Space.Self); }
		public void Rotate (Vector3 euler, Space s)
		{
			Quaternion q = Quaternion.Euler (euler);
			if (s == Space.Self) localRotation = localRotation * q;
			else rotation = q * rotation;
		}
		public void LookAt (Vector3 target)
		{
			Vector3 d = target - position;
			if (d.sqrMagnitude > 0f) rotation = Quaternion.LookRotation (d);
		}
	}

	/// <summary>A UI transform: anchoredPosition is the local x and y; rect comes from sizeDelta.</summary>
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2 (100f, 100f);
		public Vector2 pivot = new Vector2 (0.5f, 0.5f);
		public Vector2 anchoredPosition
		{
			get { return new Vector2 (localPosition.x, localPosition.y); }
			set { localPosition = new Vector3 (value.x, value.y, localPosition.z); }
		}
		public Rect rect { get { return new Rect (-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y); } }
	}

	/// <summary>Calls a script's method by name, as the engine's messages and magic methods do.</summary>
	internal static class Messages
	{
		static readonly Dictionary<(Type, string), MethodInfo[]> cache = new Dictionary<(Type, string), MethodInfo[]> ();

		internal static MethodInfo[] Find (Type t, string name)
		{
			if (cache.TryGetValue ((t, name), out MethodInfo[] found)) return found;
			var list = new List<MethodInfo> ();
			for (Type k = t; k != null && k != typeof (MonoBehaviour); k = k.BaseType)
				list.AddRange (k.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where (m => m.Name == name && m.GetParameters ().Length <= 1 && !list.Any (l => l.GetBaseDefinition () == m.GetBaseDefinition ())));
			return cache[(t, name)] = list.ToArray ();
		}

		internal static object Invoke (Component c, string name, object value, out bool found)
		{
			found = false;
			if (!(c is MonoBehaviour)) return null;
			foreach (MethodInfo m in Find (c.GetType (), name)) {
				ParameterInfo[] ps = m.GetParameters ();
				object[] args;
				if (ps.Length == 0) args = new object[0];
				else if (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType (value)) args = new[] { value };
				else if (value != null && value is IConvertible && ps[0].ParameterType.IsPrimitive) args = new[] { Convert.ChangeType (value, ps[0].ParameterType) };
				else if (value == null) args = new object[] { Activator.CreateInstance (ps[0].ParameterType) };
				else continue;
				found = true;
				try {
					return m.Invoke (c, args);
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				}
			}
			return null;
		}

		internal static bool Call (Component c, string name, object value)
		{
			object r = Invoke (c, name, value, out bool found);
			if (r is IEnumerator e && c is MonoBehaviour mb) EngineLoop.StartCoroutine (mb, e, name);
			return found;
		}
	}

	/// <summary>Copies an object and its hierarchy, pointing references inside the copy at the copy.</summary>
	internal static class Cloner
	{
		internal static Object Clone (Object original, Vector3? pos, Quaternion? rot)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object> ();
			EngineLoop.buildingAssets++;
			GameObject copy;
			try { copy = Copy (source, null, map); } finally { EngineLoop.buildingAssets--; }
			foreach (Object o in map.Values) if (o is Component c) Remap (c, map);
			foreach (Object o in map.Values) if (o is GameObject g) { g.asset = EngineLoop.buildingAssets > 0; if (!g.asset) EngineLoop.Register (g); }
			copy.name = source.name + "(Clone)";
			if (pos.HasValue) copy.transform.position = pos.Value;
			if (rot.HasValue) copy.transform.rotation = rot.Value;
			if (copy.activeInHierarchy && !copy.asset) EngineLoop.ActiveChanged (copy, true);
			return map[original];
		}

		static GameObject Copy (GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject (src.name) { tag = src.tag, layer = src.layer };
			go.self = src.self;
			map[src] = go;
			go.components.Clear ();
			foreach (Component c in src.components) {
				var k = (Component)c.ShallowCopy ();
				k.gameObject = go;
				if (k is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
				if (k is Transform t) { t.children = new List<Transform> (); t.parentT = null; go.transform = t; }
				map[c] = k;
				go.components.Add (k);
			}
			if (parent != null) go.transform.SetParent (parent, false);
			foreach (Transform child in src.transform.children) Copy (child.gameObject, go.transform, map);
			return go;
		}

		static void Remap (Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType (); t != null && t != typeof (Component); t = t.BaseType) {
				if (t == typeof (Transform)) break;
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object v = f.GetValue (c);
					if (v is Object o && map.TryGetValue (o, out Object n)) f.SetValue (c, n);
					else if (v is Object[] arr) {
						var a = (Object[])arr.Clone ();
						for (int i = 0; i < a.Length; i++) if (a[i] != null && map.TryGetValue (a[i], out Object m)) a[i] = m;
						f.SetValue (c, a);
					}
					else if (v is ICloneable cl && !(v is string) && v.GetType ().IsArray) f.SetValue (c, cl.Clone ());
				}
			}
		}
	}
}
