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
		public void Invoke () { foreach (UnityAction a in listeners.ToArray ()) a (); }
	}

	public class UnityEvent<T>
	{
		readonly List<UnityAction<T>> listeners = new List<UnityAction<T>> ();
		public void AddListener (UnityAction<T> a) { listeners.Add (a); }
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
		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1f;
	}

	public class RawImage : Graphic { }

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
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
			// Clamps and fires only on a change, as Unity's Slider does, but never rounds: Unity's
			// wholeNumbers option is absent here.
			set { float v = Mathf.Clamp (value, minValue, maxValue); if (v == val) return; val = v; onValueChanged.Invoke (v); }
		}
	}

	public class Canvas : Behaviour { }

	public class CanvasScaler : MonoBehaviour
	{
		public float matchWidthOrHeight;
	}
}
