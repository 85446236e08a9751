/*
 * Builds a GameObject holding the popup and shows a native message dialog through the proxy. When
 * a button is pressed, it runs OnComplete, dispatches "complete" and destroys itself.
 */
using System;
using UnityEngine;
using UnionAssets.FLE;

public class AndroidMessage : BaseAndroidPopup {
	public string ok;

	/// <summary>
	/// The empty default delegate lets OnComplete be invoked without a null check.
	/// </summary>
	public Action OnComplete = delegate {};

	public static AndroidMessage Create(string title, string message) {
		return Create(title, message, "Ok");
	}

	public static AndroidMessage Create(string title, string message, string ok) {

		GameObject go = new GameObject("AndroidPopUp");
		AndroidMessage popup = go.AddComponent<AndroidMessage>();
		popup.title = title;
		popup.message = message;
		popup.ok = ok;
		popup.init();

		return popup;
	}

	public void init() {
		AN_PoupsProxy.showMessage(title, message, ok);
	}

	public void onPopUpCallBack(string buttonIndex) {
		OnComplete();

		dispatch("complete");

		UnityEngine.Object.Destroy(gameObject);
	}

}
