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
		public bool IsName (string n) { return n == name || "Base Layer." + n == name; }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool> ();
		readonly Dictionary<string, float> floats = new Dictionary<string, float> ();
		string state = "Base Layer.Idle";
		float stateTime;
		public float speed = 1f;
		public bool applyRootMotion;

		/// <summary>A stable hash of a state or parameter name.</summary>
		public static int StringToHash (string name)
		{
			unchecked {
				int h = (int)2166136261;
				foreach (char c in name) h = (h ^ c) * 16777619;
				return h;
			}
		}
		static string NameOf (int hash, IEnumerable<string> names) { return names.FirstOrDefault (n => StringToHash (n) == hash) ?? hash.ToString (); }
		public void SetBool (string name, bool value)
		{
			bools[name] = value;
			if (value) Play (name);
		}
		public void SetBool (int id, bool value) { SetBool (NameOf (id, bools.Keys), value); }
		public bool GetBool (string name) { return bools.TryGetValue (name, out bool v) && v; }
		public void SetFloat (string name, float value) { floats[name] = value; }
		public float GetFloat (string name) { return floats.TryGetValue (name, out float v) ? v : 0f; }
		public void SetTrigger (string name) { Play (name); }
		public void SetInteger (string name, int value) { floats[name] = value; }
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
	public enum PlayMode { StopSameLayer, StopAll }

	public class AnimationClip : Object
	{
		public float length = 1f;
		public WrapMode wrapMode;
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1f, time, normalizedTime, length = 1f;
		public WrapMode wrapMode;
	}

	/// <summary>Legacy animation: records what plays; a clip counts as playing for a second.</summary>
	public class Animation : Behaviour, IEnumerable
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		public AnimationClip clip;
		public bool playAutomatically = true;
		public WrapMode wrapMode;
		public string Playing { get; private set; }
		float startedAt = -10f;

		public AnimationState this[string name]
		{
			get {
				if (!states.TryGetValue (name, out AnimationState s)) states[name] = s = new AnimationState { name = name };
				return s;
			}
		}
		public bool isPlaying { get { return Playing != null && Time.time - startedAt < 1f; } }
		public bool IsPlaying (string name) { return isPlaying && Playing == name; }
		public bool Play () { return Play (clip != null ? clip.name : "default"); }
		public bool Play (string name) { Playing = name; startedAt = Time.time; return true; }
		public bool Play (string name, PlayMode mode) { return Play (name); }
		public void CrossFade (string name) { Play (name); }
		public void CrossFade (string name, float fade) { Play (name); }
		public void Stop () { Playing = null; }
		public void Stop (string name) { if (Playing == name) Playing = null; }
		public void Rewind () { startedAt = Time.time; }
		public void Rewind (string name) { Rewind (); }
		public void Sample () { }
		public int GetClipCount () { return Math.Max (states.Count, clip != null ? 1 : 0); }
		public IEnumerator GetEnumerator () { return states.Values.ToList ().GetEnumerator (); }
	}

	public class AudioClip : Object
	{
		public float length = 1f;
	}

	/// <summary>Records what plays: isPlaying and the count of Play calls.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute, loop, playOnAwake = true;
		public float volume = 1f, pitch = 1f, time;
		public bool isPlaying { get; private set; }
		public int PlayCount { get; private set; }
		public static int ClipsPlayedAtPoint { get; private set; }
		public void Play () { isPlaying = true; PlayCount++; }
		public void Play (ulong delay) { Play (); }
		public void PlayOneShot (AudioClip c) { PlayCount++; }
		public void PlayOneShot (AudioClip c, float volume) { PlayCount++; }
		public void Stop () { isPlaying = false; }
		public void Pause () { isPlaying = false; }
		public static void PlayClipAtPoint (AudioClip c, Vector3 p) { ClipsPlayedAtPoint++; }
		public static void PlayClipAtPoint (AudioClip c, Vector3 p, float volume) { ClipsPlayedAtPoint++; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public class Shader : Object
	{
		public static Shader Find (string name) { return new Shader { name = name }; }
	}

	public class Texture : Object
	{
		public int width = 1, height = 1;
		public TextureWrapMode wrapMode;
	}

	public enum TextureWrapMode { Repeat, Clamp }
	public enum TextureFormat { ARGB32, RGB24, RGBA32 }

	public class Texture2D : Texture
	{
		public Texture2D (int width, int height) { this.width = width; this.height = height; }
		public Texture2D (int width, int height, TextureFormat format, bool mipmap) : this (width, height) { }
		public bool LoadImage (byte[] data) { return data != null && data.Length > 0; }
		public void Apply () { }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Vector2 mainTextureOffset, mainTextureScale = Vector2.one;
		public Shader shader;
		readonly Dictionary<string, object> props = new Dictionary<string, object> ();
		public Material (Shader shader) { this.shader = shader; }
		public Material (Material m) { mainTexture = m.mainTexture; color = m.color; shader = m.shader; name = m.name; }
		public Material () { }
		public void SetTexture (string n, Texture t) { if (n == "_MainTex") mainTexture = t; props[n] = t; }
		public Texture GetTexture (string n) { return n == "_MainTex" ? mainTexture : props.TryGetValue (n, out object v) ? v as Texture : null; }
		public void SetTextureOffset (string n, Vector2 o) { if (n == "_MainTex") mainTextureOffset = o; props[n + "_ST"] = o; }
		public Vector2 GetTextureOffset (string n) { return n == "_MainTex" ? mainTextureOffset : props.TryGetValue (n + "_ST", out object v) ? (Vector2)v : Vector2.zero; }
		public void SetColor (string n, Color c) { if (n == "_Color") color = c; props[n] = c; }
		public Color GetColor (string n) { return n == "_Color" ? color : props.TryGetValue (n, out object v) ? (Color)v : Color.white; }
		public void SetFloat (string n, float f) { props[n] = f; }
		public float GetFloat (string n) { return props.TryGetValue (n, out object v) ? (float)v : 0f; }
		public void SetVector (string n, Vector4 v) { props[n] = v; }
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
		public Material[] sharedMaterials { get { return materials; } set { materials = value; } }
		public Bounds bounds { get { return new Bounds (transform.position, transform.lossyScale); } }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class LineRenderer : Renderer { }
	public class TrailRenderer : Renderer { }
	public class ParticleRenderer : Renderer { }

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh (), sharedMesh;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class Light : Behaviour
	{
		public float intensity = 1f;
		public Color color = Color.white;
	}

	public class Sprite : Object
	{
		public Texture2D texture;
		public Rect rect;
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, name = texture ? texture.name : "" }; }
	}

	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f, orthographicSize = 5f, nearClipPlane = 0.3f, farClipPlane = 1000f, depth, aspect = 16f / 9f;
		public bool orthographic;
		public Color backgroundColor;
		public CameraClearFlags clearFlags;
		public int cullingMask = -1;
		public Rect rect = new Rect (0, 0, 1, 1);
		/// <summary>The first active camera tagged MainCamera.</summary>
		public static Camera main
		{
			get { return GameObject.FindGameObjectsWithTag ("MainCamera").Select (g => g.GetComponent<Camera> ()).FirstOrDefault (c => c != null); }
		}
		public Vector3 ScreenToWorldPoint (Vector3 p) { return transform.position + new Vector3 (p.x / Screen.width - 0.5f, p.y / Screen.height - 0.5f, p.z); }
		public Vector3 WorldToScreenPoint (Vector3 p) { Vector3 d = p - transform.position; return new Vector3 ((d.x + 0.5f) * Screen.width, (d.y + 0.5f) * Screen.height, d.z); }
	}

	public class GUILayoutOption { }

	/// <summary>Immediate-mode buttons: one returns true in the frame after the host clicked its label.</summary>
	public static class GUILayout
	{
		public static string Clicked;
		public static bool Button (string text, params GUILayoutOption[] options)
		{
			if (Clicked != text) return false;
			Clicked = null;
			return true;
		}
		public static void Label (string text, params GUILayoutOption[] options) { }
		public static GUILayoutOption Width (float w) { return new GUILayoutOption (); }
		public static GUILayoutOption Height (float h) { return new GUILayoutOption (); }
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawSphere (Vector3 center, float radius) { }
		public static void DrawLine (Vector3 a, Vector3 b) { }
	}

	/// <summary>Reads a local file (a path or a file: URL) at once; there is no network here.</summary>
	public class WWW : IEnumerator
	{
		public string url, error;
		public byte[] bytes = new byte[0];
		public bool isDone { get { return true; } }
		public float progress { get { return 1f; } }
		public WWW (string url)
		{
			this.url = url;
			string path = url.StartsWith ("file://") ? url.Substring (7) : url;
			try { bytes = File.ReadAllBytes (path); } catch (Exception e) { error = e.Message; }
		}
		public string text { get { return System.Text.Encoding.UTF8.GetString (bytes); } }
		public Texture2D texture
		{
			get {
				var t = new Texture2D (1, 1) { name = Path.GetFileName (url) };
				t.LoadImage (bytes);
				return t;
			}
		}
		public void LoadImageIntoTexture (Texture2D t) { t.LoadImage (bytes); }
		object IEnumerator.Current { get { return null; } }
		bool IEnumerator.MoveNext () { return false; }
		void IEnumerator.Reset () { }
	}
}
