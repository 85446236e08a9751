/*
 * Engine stand-in: animation, sound, rendering, camera and immediate-mode GUI. Nothing is drawn or
 * played: calls are recorded in fields that the host and tests can read. The Animator keeps the
 * state that the game's code reads back: "Base Layer." + the last bool set true, with its
 * normalizedTime running from 0 to 1 over a second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct AnimatorStateInfo
	{
		public int nameHash, fullPathHash, shortNameHash;
		public float normalizedTime, length;
		internal string name;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool> ();
		string state = "Base Layer.Idle";
		float stateTime;
		public float speed = 1f;

		/// <summary>A stable hash of a state or parameter name.</summary>
		public static int StringToHash (string name)
		{
			unchecked {
				int h = (int)2166136261;
				foreach (char c in name) h = (h ^ c) * 16777619;
				return h;
			}
		}
		public void SetBool (string name, bool value)
		{
			bools[name] = value;
			if (value) Play (name);
		}
		public void Play (string name)
		{
			state = name.StartsWith ("Base Layer.") ? name : "Base Layer." + name;
			stateTime = 0f;
		}
		public AnimatorStateInfo GetCurrentAnimatorStateInfo (int layer)
		{
			int h = StringToHash (state);
			return new AnimatorStateInfo { nameHash = h, fullPathHash = h, shortNameHash = StringToHash (state.Substring (11)), normalizedTime = stateTime, length = 1f, name = state };
		}
		internal void Advance (float dt) { if (enabled) stateTime += dt * speed; }
	}

	public enum WrapMode { Default, Once, Loop, PingPong, ClampForever }

	public class AnimationClip : Object { }

	/// <summary>Legacy animation: records the clip that plays and the clips played so far.</summary>
	public class Animation : Behaviour
	{
		readonly HashSet<string> played = new HashSet<string> ();
		public WrapMode wrapMode;
		public string Playing { get; private set; }

		public bool Play (string name) { Playing = name; played.Add (name); return true; }
		public void CrossFade (string name) { Play (name); }
		public void CrossFade (string name, float fade) { Play (name); }
		public void Stop () { Playing = null; }
		public int GetClipCount () { return played.Count; }
	}

	public class AudioClip : Object { }

	/// <summary>Records what plays (isPlaying and the count of Play calls) and prints each sound as it starts: "[sound] NAME".</summary>
	public class AudioSource : Behaviour
	{
		public bool mute, loop;
		public float volume = 1f, time;
		public bool isPlaying { get; private set; }
		public int PlayCount { get; private set; }
		public static int ClipsPlayedAtPoint { get; private set; }
		public void Play () { isPlaying = true; PlayCount++; EngineLoop.Output ("[sound] " + name); }
		public void Play (ulong delay) { Play (); }
		public void Stop () { isPlaying = false; }
		public void Pause () { isPlaying = false; }
		public static void PlayClipAtPoint (AudioClip c, Vector3 p) { ClipsPlayedAtPoint++; EngineLoop.Output ("[sound] " + c.name); }
	}

	public class Texture : Object
	{
		public int width = 1, height = 1;
	}


	public class Texture2D : Texture
	{
		public Texture2D (int width, int height) { this.width = width; this.height = height; }
		public bool LoadImage (byte[] data) { return data != null && data.Length > 0; }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Vector2 mainTextureOffset;
		public Material (Material m) { mainTexture = m.mainTexture; color = m.color; name = m.name; }
		public Material () { }
		public void SetTextureOffset (string n, Vector2 o) { if (n == "_MainTex") mainTextureOffset = o; }
	}

	public class Renderer : Component
	{
		Material shared;
		bool instanced;
		public bool enabled = true;
		public Material[] materials = new Material[0];
		public Material sharedMaterial { get { return shared ?? (shared = new Material ()); } set { shared = value; instanced = false; } }
		/// <summary>Reading material gives this renderer its own copy, as the engine does.</summary>
		public Material material
		{
			get {
				if (!instanced) { shared = new Material (sharedMaterial); instanced = true; }
				return shared;
			}
			set { shared = value; instanced = true; }
		}
	}

	public class MeshRenderer : Renderer { }

	public class Sprite : Object
	{
		public Texture2D texture;
		public Rect rect;
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, name = texture ? texture.name : "" }; }
	}

	public class Camera : Behaviour
	{
		/// <summary>The first active camera tagged MainCamera.</summary>
		public static Camera main
		{
			get { return GameObject.FindGameObjectsWithTag ("MainCamera").Select (g => g.GetComponent<Camera> ()).FirstOrDefault (c => c != null); }
		}
	}

	/// <summary>Immediate-mode buttons: one returns true in the frame after the host clicked its label.</summary>
	public static class GUILayout
	{
		public static string Clicked;
		public static bool Button (string text)
		{
			if (Clicked != text) return false;
			Clicked = null;
			return true;
		}
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawSphere (Vector3 center, float radius) { }
	}

	/// <summary>Reads a local file (a path or a file: URL) at once; there is no network here.</summary>
	public class WWW : IEnumerator
	{
		public string url, error;
		public byte[] bytes = new byte[0];
		public WWW (string url)
		{
			this.url = url;
			string path = url.StartsWith ("file://") ? url.Substring (7) : url;
			try { bytes = File.ReadAllBytes (path); } catch (Exception e) { error = e.Message; }
		}
		public Texture2D texture
		{
			get {
				var t = new Texture2D (1, 1) { name = Path.GetFileName (url) };
				t.LoadImage (bytes);
				return t;
			}
		}
		object IEnumerator.Current { get { return null; } }
		bool IEnumerator.MoveNext () { return false; }
		void IEnumerator.Reset () { }
	}
}
