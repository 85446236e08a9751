/*
 * Lists the states a Google Play purchase can be reported in.
 */
using UnityEngine;

public enum GooglePurchaseState {
	PURCHASED,
	CANCELED,
	REFUNDED
}
