/*
 * The console host: does the engine's part. It registers the scenes that Scenes/*.cs build, loads
 * the first one, runs frames at a fixed step, and turns typed commands into clicks, keys, swipes
 * and plug-in answers. Program.cs reads the commands from standard input; tests call Execute.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	/// <summary>Marks a static method that builds the scene of that name.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	public class SceneAttribute : Attribute
	{
		public readonly string Name;
		public readonly int Order;
		public SceneAttribute (string name, int order) { Name = name; Order = order; }
	}

	public class GameHost
	{
		public const string FirstScene = "logoScreen";

		static GameHost ()
		{
			var scenes = typeof (GameHost).Assembly.GetTypes ()
				.SelectMany (t => t.GetMethods (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				.Select (m => (m, a: m.GetCustomAttribute<SceneAttribute> ())).Where (s => s.a != null).OrderBy (s => s.a.Order);
			foreach (var s in scenes) {
				MethodInfo m = s.m;
				EngineLoop.AddScene (s.a.Name, () => m.Invoke (null, null));
			}
		}

		/// <summary>Starts the game afresh at a scene (the first one unless named).</summary>
		public GameHost (string scene = FirstScene)
		{
			EngineLoop.Reset ();
			Load (scene);
		}

		/// <summary>Loads a scene and runs its first frame, in which its scripts start.</summary>
		public void Load (string scene)
		{
			EngineLoop.LoadScene (scene);
			EngineLoop.Frame ();
		}

		public bool Quit { get { return EngineLoop.QuitRequested; } }

		/// <summary>Carries out one command line; returns false for an unknown command.</summary>
		public bool Execute (string line)
		{
			string[] w = line.Trim ().Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith ("#")) return true;
			string rest = string.Join (" ", w.Skip (1));
			switch (w[0].ToLowerInvariant ()) {
			case "wait": Wait (w.Length > 1 ? float.Parse (w[1], CultureInfo.InvariantCulture) : 1f); return true;
			case "click": Click (rest); return true;
			case "key": Key (rest); return true;
			case "swipe": Swipe (rest); return true;
			case "send": Send (w[1], w[2], w.Length > 3 ? string.Join (" ", w.Skip (3)) : null); return true;
			case "look": if (w.Length > 1) Look (rest); else Look (); return true;
			case "scene": Load (rest); return true;
			case "quit": EngineLoop.Output ("[quit]"); return true;
			}
			EngineLoop.Output ("unknown command: " + line + " (wait S, click NAME, key KEY, swipe left|right|up|down, send NAME METHOD [ARG], look [NAME], scene NAME, quit)");
			return false;
		}

		public void Wait (float seconds) { EngineLoop.Run (seconds); }

		/// <summary>Finds an active object by name or path, else any object of the scene by that name.</summary>
		public static GameObject Find (string name)
		{
			return GameObject.Find (name) ?? EngineLoop.Objects ().FirstOrDefault (g => g.activeInHierarchy && g.name == name);
		}

		/// <summary>A Button's listeners, a Toggle's flip, else the object's OnClick message (with no such object, an OnGUI button of that label); then a frame runs.</summary>
		public void Click (string name)
		{
			GameObject go = Find (name);
			if (go == null) {
				// Not an object: maybe a button that a script draws in OnGUI with that label.
				GUILayout.Clicked = name;
				EngineLoop.Frame ();
				if (GUILayout.Clicked != null) { GUILayout.Clicked = null; EngineLoop.Output ("no active object " + name); }
				return;
			}
			Button b = go.GetComponent<Button> ();
			Toggle t = go.GetComponent<Toggle> ();
			if (b != null) { if (b.interactable) EngineLoop.Guard (b.onClick.Invoke); }
			else if (t != null) { if (t.interactable) EngineLoop.Guard (() => t.isOn = !t.isOn); }
			else EngineLoop.Guard (() => go.SendMessage ("OnClick", SendMessageOptions.DontRequireReceiver));
			EngineLoop.Frame ();
		}

		/// <summary>Presses a key for one frame, then releases it.</summary>
		public void Key (string name)
		{
			KeyCode k = Input.ToKeyCode (name);
			EngineLoop.BeforeFrames.Enqueue (() => Input.PressKey (k));
			EngineLoop.BeforeFrames.Enqueue (() => Input.ReleaseKey (k));
			EngineLoop.Frame ();
			EngineLoop.Frame ();
		}

		/// <summary>A touch swipe: the mouse pressed at the middle of the screen, dragged a third of the screen, released.
		/// Up and down lean right a little, as a finger does (the run's swipe reading needs some sideways motion).</summary>
		public void Swipe (string direction)
		{
			var start = new Vector3 (Screen.width / 2f, Screen.height / 2f, 0f);
			float d = Screen.height / 3f;
			Vector3 delta;
			switch (direction) {
			case "left": delta = new Vector3 (-d, 0, 0); break;
			case "right": delta = new Vector3 (d, 0, 0); break;
			case "up": delta = new Vector3 (d / 20f, d, 0); break;
			case "down": delta = new Vector3 (d / 20f, -d, 0); break;
			default: EngineLoop.Output ("swipe left|right|up|down"); return;
			}
			const int steps = 4;
			EngineLoop.BeforeFrames.Enqueue (() => { Input.SetMouse (start); Input.PressMouse (0); });
			for (int i = 1; i <= steps; i++) {
				Vector3 p = start + delta * (i / (float)steps);
				EngineLoop.BeforeFrames.Enqueue (() => Input.SetMouse (p));
			}
			EngineLoop.BeforeFrames.Enqueue (() => Input.ReleaseMouse (0));
			for (int i = 0; i < steps + 2; i++) EngineLoop.Frame ();
		}

		/// <summary>A plug-in's answer: a message to the object of that name, then a frame runs.</summary>
		public void Send (string name, string method, string arg)
		{
			GameObject go = EngineLoop.Objects ().FirstOrDefault (g => g.name == name);
			if (go == null) { EngineLoop.Output ("no object " + name); return; }
			go.SendMessage (method, arg, SendMessageOptions.DontRequireReceiver);
			EngineLoop.Frame ();
		}

		/// <summary>The screen in words: each active object, indented under its parent, with its label's text.</summary>
		public void Look ()
		{
			EngineLoop.Output ("== " + EngineLoop.CurrentScene + " ==");
			Describe (EngineLoop.Objects ().Where (g => g.transform.parent == null).Select (g => g.transform), 1);
		}

		/// <summary>One object in numbers: its position, rotation (euler angles) and scale, and its renderer's textures with their offsets.</summary>
		public void Look (string name)
		{
			GameObject go = Find (name);
			if (go == null) { EngineLoop.Output ("no active object " + name); return; }
			Transform t = go.transform;
			string line = name + ": position " + t.position + " rotation " + t.eulerAngles + " scale " + t.localScale;
			Renderer r = go.GetComponent<Renderer> ();
			if (r != null)
				foreach (Material m in r.materials.Length > 0 ? r.materials : new[] { r.sharedMaterial })
					line += " texture " + (m.mainTexture != null ? m.mainTexture.name : "none") + " offset " + m.mainTextureOffset;
			EngineLoop.Output (line);
		}

		/// <summary>Copies made at run time are counted by name rather than listed one by one.</summary>
		static void Describe (IEnumerable<Transform> children, int depth)
		{
			var clones = new Dictionary<string, int> ();
			foreach (Transform t in children.ToList ()) {
				if (!t.gameObject.activeInHierarchy) continue;
				if (t.name.EndsWith ("(Clone)")) { clones.TryGetValue (t.name, out int n); clones[t.name] = n + 1; continue; }
				string line = new string (' ', depth * 2) + t.name;
				Text text = t.GetComponent<Text> ();
				if (text != null && text.enabled) line += ": \"" + text.text + "\"";
				EngineLoop.Output (line);
				Describe (t.Cast<Transform> (), depth + 1);
			}
			foreach (var k in clones) EngineLoop.Output (new string (' ', depth * 2) + k.Key + " x" + k.Value);
		}
	}
}
