/*
 * Shows the signed-in player's Play Games picture on this object's Image. Update starts the
 * download once after sign-in, and LoadImage can start it again. The coroutine fetches the URL
 * with WWW and turns the whole texture into a sprite.
 */
using UnityEngine;
using System.Collections;
using GooglePlayGames;
using System.Collections.Generic;
using UnityEngine.UI;
public class loadImageUrl : MonoBehaviour {
	bool firstTym ;
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		if (Social.localUser.authenticated && !firstTym) {
			// Without this flag, Update would start a new download every frame.
			firstTym = true;
			StartCoroutine (RealLoadImage ());
		}

	}

	public void LoadImage()
	{
		StartCoroutine (RealLoadImage ());
	}
	IEnumerator RealLoadImage()
	{
		string url =  string.Empty + PlayGamesPlatform.Instance.GetUserImageUrl ();
		WWW imageURLWWW = new WWW(url);
		yield return imageURLWWW;
		if (imageURLWWW.texture != null) {

			Sprite sprite = new Sprite ();
			sprite = Sprite.Create (imageURLWWW.texture, new Rect (0, 0, imageURLWWW.texture.width, imageURLWWW.texture.height), new Vector2 ());
			GetComponent<Image> ().sprite = sprite;
		}
		yield return null;
	}
}
