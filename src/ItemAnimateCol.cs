/*
 * Triggers item reactions when a collider tagged Item or RhinoOnly enters: coin spin, the item's
 * set animation, and movement for moving obstacles.
 */
using System;
using UnityEngine;

public class ItemAnimateCol : MonoBehaviour
{

	void  OnTriggerEnter ( Collider col  )
	{
		if (col.tag == "Item") {
			if (col.GetComponent<Item> ().itemRotate != null) {
				col.GetComponent<Item> ().itemRotate.PlayCoin ();
			}
			if (col.GetComponent<Item> ().itemAnimCtrl != null) {
				// The strings are AnimType names, so every other animated type loses its
				// BoxCollider, which PlayFlyFallAnim turns back on later.
				if ((!col.GetComponent<Item> ().itemAnimCtrl.animType.ToString ().Equals ("idle2fall") && 
					(!col.GetComponent<Item> ().itemAnimCtrl.animType.ToString ().Equals ("idle") ) &&
					( col.GetComponent<BoxCollider> () != null ))) 
				{
					col.GetComponent<BoxCollider> ().enabled = false;
				}
				col.GetComponent<Item> ().itemAnimCtrl.PlayAnimation (col);
			}

			if (col.GetComponent<Item> ().typeItem == Item.TypeItem.Moving_Obstacle) {
				col.GetComponent<Item> ().UseMovingItem ();
			}
		}else if(col.tag == "RhinoOnly")
		{
			if (col.GetComponent<Item> ().itemAnimCtrl != null) {
				col.GetComponent<Item> ().itemAnimCtrl.PlayAnimation (col);
			}
		}
	}
}
