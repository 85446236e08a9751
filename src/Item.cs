/*
 * A hurdle or a piece of food on the track. ItemGet is what touching a hurdle does: a box lets only
 * the rabbit through, barrels only a dashing rhino, which smashes them, and any other hurdle costs
 * the hit; a rhino's attack beats a creature. Eaten food flies to the basket or to the hero and
 * Reset then hides it. A moving hurdle comes along the track, slowly or faster, or sways across
 * the lanes.
 */
using UnityEngine;
using System.Collections;

public class Item : MonoBehaviour {

	public enum TypeItem {
		Null,
		Box,
		Barrels,
		Moving_Obstacle
	}

	private const float FLYSPEED = 2.0f;
	private const float SLOWSPEED = 3.0f;
	private const float MEDSPEED = 6.0f;
	private const float SWAYSPEED = 2.0f;
	private const float SWAYSIZE = 1.75f;

	public TypeItem typeItem;
	public ItemRotate itemRotate;
	public ItemAnimateCtrl itemAnimCtrl;
	public GameObject blast;

	public void ItemGet(Collider col) {
		if(typeItem == TypeItem.Box && Controller.instace.animal == Controller.Animal.Rabbit) {
			return;
		}
		if(typeItem == TypeItem.Barrels && Controller.instace.animal == Controller.Animal.Rhino && Controller.instace.DashFlag) {
			SoundManager.instance.PlayingSound("woodblasting");
			Reset();
			return;
		}
		Controller.instace.HitObstacle();
	}

	public void RhinoAttackItemGet(Collider col) {
		SoundManager.instance.PlayingSound("monsterblast");
		PlayDeadAnimation();
	}

	/// <summary>
	/// Plays the item's dead animation, or hides an item that has none.
	/// </summary>
	public void PlayDeadAnimation() {
		if(itemAnimCtrl != null) {
			itemAnimCtrl.PlayDeadAnimation();
		} else {
			Reset();
		}
	}

	public void bombblast() {
		blast.SetActive(true);
	}

	public void bombblast_false() {
		blast.SetActive(false);
	}

	/// <summary>
	/// The food can no more be eaten: it shrinks and flies to the basket in half a second, wherever
	/// the basket moves, then the effect shows at the basket and the food hides.
	/// </summary>
	public IEnumerator SendToBasket(Transform basket, GameObject effect) {
		GetComponent<Collider>().enabled = false;
		transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		SoundManager.instance.PlayingSound("GetCoin");
		Vector3 from = transform.position;
		float flight = 0.0f;
		while(flight < 1.0f) {
			flight += FLYSPEED * Time.deltaTime;
			transform.position = Vector3.Lerp(from, basket.position, flight);
			yield return 0;
		}
		GameObject go = (GameObject)Instantiate(effect, basket.position, Quaternion.identity);
		go.transform.parent = basket;
		Reset();
	}

	public IEnumerator SendToHero(Transform hero, GameObject effect) {
		return SendToBasket(hero, effect);
	}

	public void Reset() {
		gameObject.SetActive(false);
	}

	public void UseMovingItem() {
		MovItemMed();
	}

	public void MovItemSlow() {
		StartCoroutine(MoveOn(SLOWSPEED));
	}

	public void MovItemMed() {
		StartCoroutine(MoveOn(MEDSPEED));
	}

	public void MovItemLeftRight() {
		StartCoroutine(Sway());
	}

	/// <summary>
	/// Moves the way the item faces (a hurdle laid at 180 degrees faces the coming animal).
	/// </summary>
	IEnumerator MoveOn(float speed) {
		while(true) {
			if(!GameAttribute.gameAttribute.pause) {
				transform.position += transform.forward * speed * Time.deltaTime;
			}
			yield return 0;
		}
	}

	IEnumerator Sway() {
		Vector3 centre = transform.position;
		float time = 0.0f;
		while(true) {
			if(!GameAttribute.gameAttribute.pause) {
				time += Time.deltaTime;
				transform.position = centre + transform.right * Mathf.Sin(time * SWAYSPEED) * SWAYSIZE;
			}
			yield return 0;
		}
	}
}
