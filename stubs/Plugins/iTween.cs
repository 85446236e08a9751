/*
 * Stands in for the iTween animation plug-in: MoveTo with the "x", "speed", "delay", "onupdate" and
 * "looptype" keys of a Hash. MoveTo adds an iTween component to the target; after the delay its
 * Update moves the target's position x toward the goal at speed units per second, sends the
 * onupdate message to the target each frame, and removes itself when the goal is reached (for
 * LoopType.none). A new MoveTo on the same object replaces the one running there.
 */
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType
	{
		none,
		loop,
		pingPong
	}

	float fromX, toX, speed, delay;
	string onUpdate;
	LoopType loopType;
	bool moving;

	public static Hashtable Hash (params object[] args)
	{
		var table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		foreach (iTween old in target.GetComponents<iTween> ()) {
			old.enabled = false;
			Destroy (old);
		}
		iTween tween = target.AddComponent<iTween> ();
		tween.toX = args.ContainsKey ("x") ? Convert.ToSingle (args["x"]) : target.transform.position.x;
		tween.speed = args.ContainsKey ("speed") ? Convert.ToSingle (args["speed"]) : 0f;
		tween.delay = args.ContainsKey ("delay") ? Convert.ToSingle (args["delay"]) : 0f;
		tween.onUpdate = args["onupdate"] as string;
		tween.loopType = args.ContainsKey ("looptype") ? (LoopType)args["looptype"] : LoopType.none;
	}

	void Update ()
	{
		if (delay > 0f) {
			delay -= Time.deltaTime;
			if (delay > 0f) return;
		}
		Vector3 p = transform.position;
		if (!moving) {
			moving = true;
			fromX = p.x;
		}
		// No speed means no time to take: the object goes straight to the goal.
		float step = speed > 0f ? speed * Time.deltaTime : float.MaxValue;
		float left = toX - p.x;
		p.x = Math.Abs (left) <= step ? toX : p.x + Math.Sign (left) * step;
		transform.position = p;
		if (!string.IsNullOrEmpty (onUpdate)) gameObject.SendMessage (onUpdate, SendMessageOptions.DontRequireReceiver);
		if (p.x != toX) return;

		if (loopType == LoopType.none) {
			enabled = false;
			Destroy (this);
		} else if (loopType == LoopType.loop) {
			p.x = fromX;
			transform.position = p;
		} else {
			float x = fromX;
			fromX = toX;
			toX = x;
		}
	}
}
