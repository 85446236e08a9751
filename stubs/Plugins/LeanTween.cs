/*
 * Stands in for the LeanTween animation plug-in: move of a RectTransform's anchoredPosition over a
 * time, with setDelay and setEase (linear or easeOutBack). A LeanTweenRunner component on the moved
 * object advances its tweens each frame (it stays there, idle, when none is left). A new move of
 * the same RectTransform replaces the one running there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType
{
	linear,
	easeOutBack
}

public class LTDescr
{
	internal RectTransform rect;
	internal Vector2 from, to;
	internal float time, delay, passed;
	internal LeanTweenType ease = LeanTweenType.linear;
	internal bool started, cancelled;

	public LTDescr setDelay (float delay)
	{
		this.delay = delay;
		return this;
	}

	public LTDescr setEase (LeanTweenType ease)
	{
		this.ease = ease;
		return this;
	}

	/// <summary>Moves one frame on; true when the tween is over.</summary>
	internal bool Advance (float dt)
	{
		if (cancelled || !rect) return true;
		if (delay > 0f) {
			delay -= dt;
			if (delay > 0f) return false;
			dt = -delay;
		}
		if (!started) {
			started = true;
			from = rect.anchoredPosition;
		}
		passed += dt;
		float t = time > 0f ? Math.Min (passed / time, 1f) : 1f;
		rect.anchoredPosition = from + (to - from) * Eased (t);
		return t >= 1f;
	}

	float Eased (float t)
	{
		if (ease == LeanTweenType.easeOutBack) {
			// Overshoots the goal a little, then settles on it.
			const float s = 1.70158f;
			t -= 1f;
			return t * t * ((s + 1f) * t + s) + 1f;
		}
		return t;
	}
}

public static class LeanTween
{
	public static LTDescr move (RectTransform rect, Vector3 to, float time)
	{
		LeanTweenRunner runner = rect.gameObject.GetComponent<LeanTweenRunner> ();
		if (runner == null) runner = rect.gameObject.AddComponent<LeanTweenRunner> ();
		var tween = new LTDescr { rect = rect, to = new Vector2 (to.x, to.y), time = time };
		runner.Add (tween);
		return tween;
	}
}

public class LeanTweenRunner : MonoBehaviour
{
	readonly List<LTDescr> tweens = new List<LTDescr> ();

	internal void Add (LTDescr tween)
	{
		foreach (LTDescr t in tweens) if (t.rect == tween.rect) t.cancelled = true;
		tweens.Add (tween);
	}

	void Update ()
	{
		foreach (LTDescr t in tweens.ToArray ()) if (t.Advance (Time.deltaTime)) tweens.Remove (t);
	}
}
