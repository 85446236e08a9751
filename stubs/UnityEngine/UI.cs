/*
 * Engine stand-in: the UI components that the game's scripts use (Text, Image, RawImage, Button,
 * Toggle, Slider, Canvas, CanvasScaler) and the UnityEvent that a button's listeners hang on.
 * Nothing is drawn: the host reads the labels' text to show the screen in words.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction ();
	public delegate void UnityAction<T> (T arg);

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction> ();
		public void AddListener (UnityAction a) { listeners.Add (a); }
		public void RemoveListener (UnityAction a) { listeners.Remove (a); }
		public void RemoveAllListeners () { listeners.Clear (); }
		public int ListenerCount { get { return listeners.Count; } }
		public void Invoke () { foreach (UnityAction a in listeners.ToArray ()) a (); }
	}

	public class UnityEvent<T>
	{
		readonly List<UnityAction<T>> listeners = new List<UnityAction<T>> ();
		public void AddListener (UnityAction<T> a) { listeners.Add (a); }
		public void RemoveAllListeners () { listeners.Clear (); }
		public void Invoke (T arg) { foreach (UnityAction<T> a in listeners.ToArray ()) a (arg); }
	}
}

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
		public Material material;
		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public class MaskableGraphic : Graphic { }

	public class Font : Object { }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class Text : MaskableGraphic
	{
		public string text = "";
		public int fontSize = 14;
		public Font font;
		public TextAnchor alignment;
	}

	public class Image : MaskableGraphic
	{
		public enum Type { Simple, Sliced, Tiled, Filled }
		public Sprite sprite, overrideSprite;
		public float fillAmount = 1f;
		public Type type;
		public bool preserveAspect;
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture;
		public Rect uvRect = new Rect (0, 0, 1, 1);
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
		public Graphic targetGraphic;
		public Image image { get { return GetComponent<Image> (); } }
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent ();
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		public ToggleEvent onValueChanged = new ToggleEvent ();
		public Graphic graphic;
		bool on = true;
		public bool isOn
		{
			get { return on; }
			set { if (on == value) return; on = value; onValueChanged.Invoke (value); }
		}
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		public SliderEvent onValueChanged = new SliderEvent ();
		public float minValue, maxValue = 1f;
		float val;
		public float value
		{
			get { return val; }
			set { float v = Mathf.Clamp (value, minValue, maxValue); if (v == val) return; val = v; onValueChanged.Invoke (v); }
		}
	}

	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
		public Vector2 normalizedPosition;
	}

	public class Canvas : Behaviour
	{
		public int sortingOrder;
		public float scaleFactor = 1f;
	}

	public class CanvasScaler : MonoBehaviour
	{
		public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize, ConstantPhysicalSize }
		public ScaleMode uiScaleMode;
		public Vector2 referenceResolution = new Vector2 (800, 600);
		public float matchWidthOrHeight, scaleFactor = 1f;
	}
}
