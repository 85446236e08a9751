/*
 * Drives an item's legacy Animation clips and scripted falls as the player approaches.
 * PlayAnimation is called with the item's own collider and picks a branch from animType. Loop
 * types play at once. The fall types start a coroutine that idles until the player's travel time
 * to the item, distance divided by game speed, drops below transTime. Start finds the item's dust
 * child and its display time, which the falls later show and hide. A non-Null movType also starts
 * MovItem, which hands movement to the Item component.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ItemAnimateCtrl : MonoBehaviour
{

	/// <summary>
	/// Pairs a clip with a playback speed; the methods below look clips up by the clip's name.
	/// </summary>
	[Serializable]
	public class AnimationSet
	{
		public AnimationClip animation;
		public float speedAnimation = 1f;
	}

	public enum AnimType
	{
		Null,
		idle,
		walk,
		run1,
		run2,
		idle2fall,
		fly2fall,
		idle2disapear
	}

	public enum MovType
	{
		Null,
		leftRight,
		fwdSlowSpeed,
		fwdMedSpeed
	}

	/// <summary>
	/// PlayFlyFallAnim parks the item here once its dust, fire and collider steps are done.
	/// </summary>
	private Vector3 resetPos = new Vector3(-100f,-100f,-100f);

	public AnimType	animType;
	public Transform dust;
	public GameObject fire;
	public MovType	movType;
	
	/// <summary>
	/// Seconds of player travel left at which the fall coroutines stop idling; flyHeight is the
	/// lift before a fly2fall drop, and offset is its landing height.
	/// </summary>
	public float transTime;
	public float flyHeight;
	public float offset;

	/// <summary>
	/// Seconds the dust stays visible; only Start sets it, so it stays 0 when no known dust child
	/// exists.
	/// </summary>
	private float dustTime;
	
	public AnimationSet idle;
	public AnimationSet walk;
	public AnimationSet run1;
	public AnimationSet run2;
	public AnimationSet fly;
	public AnimationSet fall;
	public AnimationSet dead;

	public void Start()
	{
		// Checks the children in this order and takes the first one found; the dust stays hidden
		// until a fall shows it.
		if (transform.FindChild ("stoneDust") != null) {
			dust = transform.FindChild ("stoneDust").transform;
			dust.gameObject.active = false;
			dustTime = 1.5f;
		} else if (transform.FindChild ("treeDust") != null) {
			dust = transform.FindChild ("treeDust").transform;
			dust.gameObject.active = false;
			dustTime = 1.25f;
		} else if (transform.FindChild ("fallsharpdust") != null) {
			dust = transform.FindChild ("fallsharpdust").transform;
			dust.gameObject.active = false;
			dustTime = 1.25f;
		} else if (transform.FindChild ("arrowdust") != null) {
			dust = transform.FindChild ("arrowdust").transform;
			dust.gameObject.active = false;
			dustTime = 1.25f;
		}
	}

	public void PlayAnimation( Collider col  )
	{
		if(animType == AnimType.idle)
		{
			GetComponent<Animation> ().CrossFade (idle.animation.name, 0.1f);
			GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		}else if(animType == AnimType.walk)
		{
			GetComponent<Animation> ().CrossFade (walk.animation.name, 0.1f);
			GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		}else if(animType == AnimType.run1)
		{
			GetComponent<Animation> ().Play (run1.animation.name);
			GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		}else if(animType == AnimType.run2)
		{
			GetComponent<Animation> ().Play (run2.animation.name);
			GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		}else if(animType == AnimType.idle2fall)
		{
			// The string form of StopCoroutine halts a copy started by name, so a repeat trigger
			// restarts the sequence instead of running two.
			StopCoroutine ("PlayIdleFallAnim");
			StartCoroutine ("PlayIdleFallAnim",col);
		}else if(animType == AnimType.fly2fall)
		{
			StopCoroutine ("PlayFlyFallAnim");
			StartCoroutine ("PlayFlyFallAnim",col);
		}else if(animType == AnimType.idle2disapear)
		{
			StopCoroutine ("PlayIdleDisapearAnim");
			StartCoroutine ("PlayIdleDisapearAnim");
		}

		if (movType != MovType.Null) {
			StopCoroutine ("MovItem");
			StartCoroutine ("MovItem");
		}
	}

	private IEnumerator PlayIdleFallAnim( Collider col  )
	{
		bool en = true;
		float dist = 0f;
		GetComponent<Animation> ().CrossFade (idle.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		while (en) {
			// Example: 30 units away at speed 10 gives 3 seconds; with transTime 2 the item keeps
			// idling until the gap is under 20 units.
			dist = ( BgWorld.instance.player.transform.position - transform.position ).magnitude;
			float tim = dist / GameAttribute.gameAttribute.speed;
			if (tim < transTime) {
				en = false;
			}
			yield return 0;
		}
		GetComponent<Animation> ().CrossFade (fall.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Default;
		if (SoundManager.instance.soundEnable ==  "true") {
			SoundManager.instance.PlayingSound ("treefall");
		}
		// Waits 0.4 seconds into the fall clip before showing dust for dustTime seconds.
		yield return new WaitForSeconds ( 0.4f );
		if (dust != null) {
			dust.gameObject.active = true;
			yield return new WaitForSeconds ( dustTime );
			dust.gameObject.active = false;
		}
	}

	private IEnumerator PlayFlyFallAnim( Collider col  )
	{
		bool en = true;
		float dist = 0f;
		// Hides the item's mesh and lifts it by flyHeight so it waits unseen above its spot;
		// gravity is turned on only after the wait.
		col.GetComponentInChildren<MeshRenderer> ().enabled = false;
		gameObject.GetComponent<Rigidbody> ().isKinematic = false;
		Vector3 tar = BgWorld.instance.player.transform.position;
		Vector3 pos = transform.position;
		pos.y += flyHeight;
		transform.position = pos;
		GetComponent<Animation> ().CrossFade (idle.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		while (en) {
			tar = BgWorld.instance.player.transform.position;
			dist = ( BgWorld.instance.player.transform.position - transform.position ).magnitude;
			float tim = dist / GameAttribute.gameAttribute.speed;
			if (tim < transTime) {
				en = false;
			}
			yield return 0;
		}
		if (fire != null) {
			fire.SetActive (true);
		}
		col.GetComponentInChildren<MeshRenderer> ().enabled = true;
		GetComponent<Animation> ().CrossFade (fly.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		gameObject.GetComponent<Rigidbody> ().useGravity = true;
		gameObject.GetComponent<Rigidbody> ().AddForce ( Physics.gravity * 0.1f);

		en = true;
		tar = new Vector3 (0f,0f,0f);
		while (en) {
			tar.y = 0f;
			Vector3 posit = transform.position;
			// Lands at offset above world height zero: physics stops, the item snaps to that
			// height and the fall clip plays.
			if (posit.y <= tar.y + offset) {
				en = false;
				if (dust != null) {
					dust.gameObject.active = true;
				}
				gameObject.GetComponent<Rigidbody> ().useGravity = false;
				gameObject.GetComponent<Rigidbody> ().isKinematic = true;
				gameObject.GetComponent<Rigidbody> ().velocity = Vector3.zero;
				GetComponent<Animation> ().CrossFade (fall.animation.name, 0.1f);
				GetComponent<Animation> ().wrapMode = WrapMode.Default;
				posit.y = tar.y + offset;
				transform.position = posit;
			}
			yield return 0;
		}
		if (SoundManager.instance.soundEnable ==  "true") {
			SoundManager.instance.PlayingSound ("stonefall");
		}
		if (dust != null) {
			yield return new WaitForSeconds ( dustTime );
			dust.gameObject.active = false;
		}

		// These waits run in turn, so with dust, fire and a BoxCollider the item is parked about
		// dustTime plus 10 seconds after landing.
		if (fire != null) {
			yield return new WaitForSeconds ( 5f );
			fire.active = false;
		}
		if (col.GetComponent<BoxCollider> () != null) {
			yield return new WaitForSeconds ( 5f );
			col.GetComponent<BoxCollider> ().enabled = true;
		}

		transform.position = resetPos;
	}

	private IEnumerator PlayIdleDisapearAnim(  )
	{
		bool en = true;
		float dist = 0f;
		gameObject.GetComponent<Rigidbody> ().isKinematic = false;
		GetComponent<Animation> ().CrossFade (idle.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		while (en) {
			dist = ( BgWorld.instance.player.transform.position - transform.position ).magnitude;
			float tim = dist / GameAttribute.gameAttribute.speed;
			if (tim < transTime) {
				en = false;
			}
			yield return 0;
		}
		// Unlike the fly fall, this lets gravity act and later returns the item to kinematic idle
		// instead of parking it.
		gameObject.GetComponent<Rigidbody> ().useGravity = true;
		GetComponent<Animation> ().CrossFade (fall.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Default;
		// Waits one frame per clip on the Animation component, at least one: with 3 clips it
		// yields three frames before the one-second pause.
		int cnt = GetComponent<Animation> ().GetClipCount ();
		en = true;
		while (en) {
			cnt -= 1;
			if (cnt <= 0 ) {
				en = false;
			}
			yield return 0;
		}
		yield return new WaitForSeconds ( 1f );
		GetComponent<Animation> ().CrossFade (idle.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Loop;
		gameObject.GetComponent<Rigidbody> ().useGravity = false;
		gameObject.GetComponent<Rigidbody> ().isKinematic = true;
	}

	/// <summary>
	/// Plays the dead clip once; PlayAnimationEnd below does the same.
	/// </summary>
	public void PlayDeadAnimation()
	{
		GetComponent<Animation> ().CrossFade (dead.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Once;
	}

	public void PlayfallAnimation()
	{
		GetComponent<Animation> ().CrossFade (fall.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Once;
	}

	public void PlayAnimationEnd()
	{
		GetComponent<Animation> ().CrossFade (dead.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Once;
	}

	public void PlayAnimationIdle()
	{
		GetComponent<Animation> ().CrossFade (idle.animation.name, 0.1f);
		GetComponent<Animation> ().wrapMode = WrapMode.Loop;
	}

	/// <summary>
	/// Forward movers start at once; leftRight movers wait until the player is under 4 seconds of
	/// travel away, using the same distance over speed test.
	/// </summary>
	private IEnumerator MovItem(  )
	{
		bool en = true;
		float dist = 0f;
		float tim = 0f;

		if( movType == MovType.fwdSlowSpeed )
		{
			gameObject.GetComponent<Item>().MovItemSlow();
		}else if( movType == MovType.fwdMedSpeed )
		{
			gameObject.GetComponent<Item>().MovItemMed();
		}else if( movType == MovType.leftRight )
		{
			while (en) {
				dist = ( BgWorld.instance.player.transform.position - transform.position ).magnitude;
				tim = dist / GameAttribute.gameAttribute.speed;
				if (tim < 4f) {
					en = false;
				}
				yield return 0;
			}
			gameObject.GetComponent<Item>().MovItemLeftRight();
		}

		yield return 0;
	}


	
}
