/*
 * Engine stand-in: time, input, application, screen, PlayerPrefs (kept in a file), logging, the
 * plain physics (CharacterController over a ground at y = 0, box-shaped colliders) and the
 * Android bridge, which has no Java here and prints each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		static float scale = 1f;
		public static float time { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float deltaTime { get; private set; }
		/// <summary>
		/// In this stub this returns the plain deltaTime, unlike Unity, where smoothDeltaTime is a
		/// smoothed value over recent frames.
		/// </summary>
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float unscaledDeltaTime { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get { return scale; } set { scale = Math.Max (0f, value); } }
		internal static void Advance (float step)
		{
			frameCount++;
			unscaledDeltaTime = step;
			unscaledTime += step;
			deltaTime = step * scale;
			time += deltaTime;
		}
		internal static void Restart () { time = unscaledTime = deltaTime = 0f; frameCount = 0; scale = 1f; }
	}

	public enum KeyCode
	{
		None, Backspace, Tab, Return, Escape, Space,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow, DownArrow, RightArrow, LeftArrow, LeftShift, RightShift, Mouse0, Mouse1, Mouse2
	}

	/// <summary>Input that the host sets each frame: keys held and pressed, the mouse (a touch swipe is a mouse drag).</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode> (), down = new HashSet<KeyCode> ();
		static readonly bool[] mouse = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];
		static Vector3 lastMouse;
		public static Vector3 mousePosition { get; private set; }

		public static void PressKey (KeyCode k) { held.Add (k); down.Add (k); }
		public static void ReleaseKey (KeyCode k) { held.Remove (k); }
		public static void SetMouse (Vector3 position) { mousePosition = position; }
		public static void PressMouse (int button) { mouse[button] = true; mouseDown[button] = true; }
		public static void ReleaseMouse (int button) { if (mouse[button]) mouseUp[button] = true; mouse[button] = false; }
		internal static void EndFrame ()
		{
			down.Clear ();
			Array.Clear (mouseDown, 0, 3);
			Array.Clear (mouseUp, 0, 3);
			lastMouse = mousePosition;
		}

		public static KeyCode ToKeyCode (string name)
		{
			switch (name.ToLowerInvariant ()) {
			case "left": return KeyCode.LeftArrow;
			case "right": return KeyCode.RightArrow;
			case "up": return KeyCode.UpArrow;
			case "down": return KeyCode.DownArrow;
			case "enter": return KeyCode.Return;
			}
			if (name.Length == 1 && char.IsDigit (name[0])) return KeyCode.Alpha0 + (name[0] - '0');
			return Enum.TryParse (name, true, out KeyCode k) ? k : KeyCode.None;
		}
		public static bool GetKey (KeyCode k) { return held.Contains (k); }
		public static bool GetKeyDown (KeyCode k) { return down.Contains (k); }
		public static bool GetKey (string k) { return GetKey (ToKeyCode (k)); }
		public static bool anyKeyDown { get { return down.Count > 0 || mouseDown.Any (m => m); } }
		public static bool GetMouseButton (int b) { return mouse[b]; }
		public static bool GetMouseButtonDown (int b) { return mouseDown[b]; }
		public static bool GetMouseButtonUp (int b) { return mouseUp[b]; }
		/// <summary>
		/// Axes jump straight to -1, 0 or 1 here, as with Unity's GetAxisRaw, while Unity's GetAxis
		/// ramps toward them by the axis's sensitivity and gravity. An axis name not listed gives 0
		/// here, where Unity throws an ArgumentException.
		/// </summary>
		public static float GetAxis (string axis)
		{
			switch (axis) {
			case "Horizontal": return (GetKey (KeyCode.RightArrow) || GetKey (KeyCode.D) ? 1f : 0f) - (GetKey (KeyCode.LeftArrow) || GetKey (KeyCode.A) ? 1f : 0f);
			case "Vertical": return (GetKey (KeyCode.UpArrow) || GetKey (KeyCode.W) ? 1f : 0f) - (GetKey (KeyCode.DownArrow) || GetKey (KeyCode.S) ? 1f : 0f);
			case "Mouse X": return (mousePosition.x - lastMouse.x) * 0.1f;
			case "Mouse Y": return (mousePosition.y - lastMouse.y) * 0.1f;
			}
			return 0f;
		}
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static int loadedLevel { get; internal set; }
		public static void LoadLevel (string name) { EngineLoop.RequestLoad (name); }
		public static void LoadLevel (int index)
		{
			if (index >= 0 && index < EngineLoop.Scenes.Count) EngineLoop.RequestLoad (EngineLoop.Scenes[index].Key);
			else Debug.LogError ("Level " + index + " couldn't be loaded");
		}
		/// <summary>
		/// Prints the URL instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL (string url) { EngineLoop.Output ("[url] " + url); }
		public static void Quit () { EngineLoop.Output ("[quit]"); EngineLoop.QuitRequested = true; }
	}

	/// <summary>The screen's size: 1280x720, or the width x height that GAME_SCREEN names (e.g. 1024x1024).</summary>
	public static class Screen
	{
		public static int width { get { return Size (0, 1280); } }
		public static int height { get { return Size (1, 720); } }
		static int Size (int i, int otherwise)
		{
			string[] s = (Environment.GetEnvironmentVariable ("GAME_SCREEN") ?? "").Split ('x');
			return s.Length == 2 && int.TryParse (s[i], out int n) ? n : otherwise;
		}
	}


	/// <summary>Settings kept in a file (GAME_PREFS, else ~/.runner-prefs.txt), so progress survives a restart.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static bool dirty;
		static string file;

		public static string FilePath
		{
			get { return file ?? (file = Environment.GetEnvironmentVariable ("GAME_PREFS") ?? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".runner-prefs.txt")); }
			set { file = value; values = null; }
		}

		static Dictionary<string, string> Values
		{
			get {
				if (values != null) return values;
				values = new Dictionary<string, string> ();
				if (File.Exists (FilePath))
					foreach (string line in File.ReadAllLines (FilePath)) {
						int tab = line.IndexOf ('\t');
						if (tab > 0) values[Unescape (line.Substring (0, tab))] = Unescape (line.Substring (tab + 1));
					}
				return values;
			}
		}
		static string Escape (string s) { return s.Replace ("\\", "\\\\").Replace ("\t", "\\t").Replace ("\n", "\\n"); }
		static string Unescape (string s) { return s.Replace ("\\n", "\n").Replace ("\\t", "\t").Replace ("\\\\", "\\"); }

		static void Set (string key, string v) { Values[key] = v; dirty = true; }
		public static void SetInt (string key, int v) { Set (key, "i" + v); }
		public static void SetFloat (string key, float v) { Set (key, "f" + v.ToString ("R", System.Globalization.CultureInfo.InvariantCulture)); }
		public static void SetString (string key, string v) { Set (key, "s" + v); }
		public static int GetInt (string key, int d) { return Values.TryGetValue (key, out string v) && v[0] == 'i' ? int.Parse (v.Substring (1)) : d; }
		public static float GetFloat (string key, float d) { return Values.TryGetValue (key, out string v) && v[0] == 'f' ? float.Parse (v.Substring (1), System.Globalization.CultureInfo.InvariantCulture) : d; }
		public static string GetString (string key) { return GetString (key, ""); }
		public static string GetString (string key, string d) { return Values.TryGetValue (key, out string v) && v[0] == 's' ? v.Substring (1) : d; }
		public static void Save ()
		{
			if (!dirty) return;
			dirty = false;
			File.WriteAllLines (FilePath, Values.Select (p => Escape (p.Key) + "\t" + Escape (p.Value)));
		}
	}

	public static class Debug
	{
		public static void Log (object message) { EngineLoop.Output (message == null ? "Null" : message.ToString ()); }
		public static void LogError (object message) { Log ("[error] " + message); }
	}

	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public static class Physics
	{
		public static Vector3 gravity = new Vector3 (0f, -9.81f, 0f);
	}


	/// <summary>Rigidbody fields only: nothing integrates them; a Rigidbody makes its object's colliders report overlaps.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic, useGravity = true, freezeRotation;
		/// <summary>
		/// AddForce does nothing in this stub, unlike Unity, where it changes the body's velocity
		/// in the physics step.
		/// </summary>
		public void AddForce (Vector3 f) { }
	}

	/// <summary>A collider is the axis-aligned box of its shape at its object's position.</summary>
	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public virtual Bounds bounds { get { return new Bounds (transform.position, transform.lossyScale); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		/// <summary>
		/// The box keeps its local extents and ignores rotation, while Unity's bounds enclose the
		/// rotated box in world space.
		/// </summary>
		public override Bounds bounds { get { return new Bounds (transform.TransformPoint (center), Abs (Vector3.Scale (size, transform.lossyScale))); } }
		internal static Vector3 Abs (Vector3 v) { return new Vector3 (Math.Abs (v.x), Math.Abs (v.y), Math.Abs (v.z)); }
	}

	/// <summary>Moves its object; a ground at y = 0 stops it falling and makes it grounded.</summary>
	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f;
		public bool isGrounded { get; private set; }
		public CollisionFlags collisionFlags { get; private set; }
		public Vector3 velocity { get; private set; }
		public override Bounds bounds { get { return new Bounds (transform.position + center, new Vector3 (radius * 2f, height, radius * 2f)); } }

		/// <summary>
		/// Only the ground at y = 0 stops the motion here, and Sides or Above is never set. Other
		/// colliders, radius, height and slopes are ignored, while Unity's Move collides with the
		/// scene's colliders.
		/// </summary>
		public CollisionFlags Move (Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			CollisionFlags flags = CollisionFlags.None;
			if (p.y <= 0f) {
				p.y = 0f;
				flags |= CollisionFlags.Below;
			}
			velocity = Time.deltaTime > 0f ? (p - transform.position) / Time.deltaTime : Vector3.zero;
			transform.position = p;
			isGrounded = (flags & CollisionFlags.Below) != 0;
			collisionFlags = flags;
			return flags;
		}
	}

	/// <summary>No Java runs here: each call is printed, so what the game puts into a call shows.</summary>
	public class AndroidJavaObject
	{
		protected readonly string className;
		public AndroidJavaObject (string className, params object[] args)
		{
			this.className = className;
			EngineLoop.Output ("[java] new " + className + "(" + Join (args) + ")");
		}
		AndroidJavaObject (string className, bool returned) { this.className = className; }
		internal static string Join (object[] args) { return string.Join (", ", (args ?? new object[0]).Select (a => a is AndroidJavaObject j ? j.className : Convert.ToString (a))); }
		public void Call (string method, params object[] args) { EngineLoop.Output ("[java] " + className + "." + method + "(" + Join (args) + ")"); }
		/// <summary>
		/// No Java runs: for a result type other than AndroidJavaObject the stub returns the type's
		/// default (0, false or null), where Unity returns the Java method's value.
		/// </summary>
		public T Call<T> (string method, params object[] args) { Call (method, args); return Result<T> (method); }
		public T GetStatic<T> (string field) { EngineLoop.Output ("[java] " + className + "." + field); return Result<T> (field); }
		T Result<T> (string name)
		{
			if (typeof (AndroidJavaObject).IsAssignableFrom (typeof (T))) return (T)(object)new AndroidJavaObject (className + "." + name, true);
			return default (T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className) { }
	}
}
