/*
 * Builds one Android ad client in Start and exposes public methods that forward to it for
 * full-screen ads, floating "stickee" ads and offer refresh. Start stores the component in a
 * static field and sets up the client with an age range, a gender, a debug flag and three ad unit
 * types. The show and hide methods start coroutines by name; each coroutine makes one client call
 * and then yields once. Every public method needs Start to have run first, or the client is still
 * null.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityAndroid;

public class mobilecoreAd : MonoBehaviour
{
	//AdsCrolls
	private MobilecoreAndroid mMobilecoreAndroid;
	/// <summary>
	/// Start assigns this field, so with several components in a scene the last one to start wins.
	/// </summary>
	public static mobilecoreAd instance;
	// Use this for initialization
    
	void Start (){
		instance = this;
		// The null check means a second Start on the same component keeps the existing client.
		if(mMobilecoreAndroid==null){
			MobilecoreUserProperties user = new MobilecoreUserProperties();
			user.setAgeRange(10, 40);//sets your user age range
			user.setGender(MobilecoreUserProperties.Gender.female_client_value);//sets the user gender
			
			//create mobilecore instance with your app key, our callback id, debug flag which should be set to 0 in production, your user properties and ad unit types array
			mMobilecoreAndroid = new MobilecoreAndroid(
				// your appid
				"YOUR_MOBILECORE_APP_ID",
				// 1 active debug mode
				1,
				gameObject,
				user,
				// 	Ad unit array types both not required 
				//	DIRECT_TO_MARKET - banners
				//	INTERSTITIAL - full screen ads
				//	STICKEEZ - interactive fullscreen ads
                new string[] { "INTERSTITIAL", "DIRECT_TO_MARKET", "STICKEEZ" }
				);
		}
	}
	
	public void ShowInterstitial()
	{
		print("You clicked the button Show Interstitial");
		// The coroutine is started by its string name, so renaming intersial without changing this
		// string stops the ad from showing, and no compile error appears.
		StartCoroutine("intersial");
	}
	
	IEnumerator intersial(){
		mMobilecoreAndroid.ShowInterstitial();  
		yield return true;
	}

	//Stikeez Show
	public void ShowStrickly()
	{
		print("You clicked the button Show Interstitial");
		StartCoroutine("stickeeShow");
	}
	
	IEnumerator stickeeShow(){
		// The position is set right before each show, so it is applied every time the ad appears.
		mMobilecoreAndroid.SetStickeezPosition(12);
	    mMobilecoreAndroid.ShowStickee();
		yield return true;
	}

	//Stikeez Hide 
	public void HideStrickly()
	{
		print("You clicked the button Show Interstitial");
		StartCoroutine("stickeeHide");
	}
	
	IEnumerator stickeeHide(){
	    mMobilecoreAndroid.HideStickee();
		yield return true;
	}

	/// <summary>
	/// Unlike the show and hide methods, this calls the client directly and not through a
	/// coroutine.
	/// </summary>
	public void refresh(){
		mMobilecoreAndroid.RefreshOffers();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
