/*
 * Holds the popup text; on dismissal it dispatches a CLOSED result and destroys its GameObject.
 */
using UnityEngine;
using UnionAssets.FLE;

public class BaseAndroidPopup : EventDispatcher {
	public string title;
	public string message;

	public void onDismissed(string data) {
		dispatch("complete", AndroidDialogResult.CLOSED);
		Destroy(gameObject);
	}
}
