/*
 * What the host's scenes are built with: plain placeholder objects, UI labels and buttons, and the
 * wiring of a button to a script's method, as the editor would have set it.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static class Kit
	{
		public static GameObject Obj (string name, GameObject parent = null, bool active = true)
		{
			var go = new GameObject (name);
			if (parent != null) go.transform.SetParent (parent.transform, false);
			go.SetActive (active);
			return go;
		}

		public static T Add<T> (string name, GameObject parent = null, bool active = true) where T : Component
		{
			return Obj (name, parent, active).AddComponent<T> ();
		}

		public static GameObject Ui (string name, GameObject parent = null, bool active = true)
		{
			var go = new GameObject (name, typeof (RectTransform));
			if (parent != null) go.transform.SetParent (parent.transform, false);
			go.SetActive (active);
			return go;
		}

		public static Text Label (string name, GameObject parent, string text = "", bool active = true)
		{
			Text t = Ui (name, parent, active).AddComponent<Text> ();
			t.text = text;
			return t;
		}

		public static Image Image (string name, GameObject parent, bool active = true)
		{
			return Ui (name, parent, active).AddComponent<Image> ();
		}

		/// <summary>A button with an image and, when given, a child label.</summary>
		public static Button Button (string name, GameObject parent, string label = null, bool active = true)
		{
			GameObject go = Ui (name, parent, active);
			go.AddComponent<Image> ();
			if (label != null) Label ("Text", go, label);
			return go.AddComponent<Button> ();
		}

		/// <summary>A button whose click calls target's method (public or not), as the editor's persistent listener does.</summary>
		public static Button Button (string name, GameObject parent, Component target, string method, object arg = null, bool active = true)
		{
			Button b = Button (name, parent, null, active);
			OnClick (b, target, method, arg);
			return b;
		}

		public static void OnClick (Button b, Component target, string method, object arg = null)
		{
			MethodInfo m = Method (target.GetType (), method, arg == null ? 0 : 1);
			b.onClick.AddListener (() => {
				try {
					m.Invoke (target, arg == null ? null : new[] { arg });
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				}
			});
		}

		public static MethodInfo Method (Type t, string name, int args)
		{
			for (Type k = t; k != null; k = k.BaseType) {
				MethodInfo m = k.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (x => x.Name == name && x.GetParameters ().Length == args);
				if (m != null) return m;
			}
			throw new MissingMethodException (t.Name, name);
		}

		public static Toggle Toggle (string name, GameObject parent, bool isOn = true)
		{
			Toggle t = Ui (name, parent).AddComponent<Toggle> ();
			t.isOn = isOn;
			return t;
		}

		public static GameObject Canvas (string name = "Canvas")
		{
			GameObject go = Ui (name);
			go.AddComponent<Canvas> ();
			go.AddComponent<CanvasScaler> ();
			return go;
		}

		/// <summary>A prefab: an asset the scripts copy with Instantiate, not an object of the scene.</summary>
		public static GameObject Prefab (string name, Action<GameObject> build = null)
		{
			return EngineLoop.Prefab (name, go => { if (build != null) build (go); });
		}
	}
}
