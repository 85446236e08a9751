/*
 * Wraps a native Android interstitial ad object. CreateIntestitialAd builds it once from the
 * current Unity activity and starts a load. The plugin then calls back into onAdLoaded,
 * onAdFailedToLoad or onAdClosed, addressing this GameObject by name, and those callbacks set the
 * public flags that game code polls. requestAd needs a prior create call, because ad stays null
 * until then; showIntestitialAd does nothing before it.
 */
using UnityEngine;

public class AdMobPluginInterstitial : MonoBehaviour {
	public static AdMobPluginInterstitial instance;
	public bool isTesting;

	//Android Activity and ad object
	AndroidJavaObject activity;
	AndroidJavaObject ad;
	string str = "NA";
	
	string componentName = "AdMobPluginInterstitial";
	string testDeviceIds = "TEST_DEVICE_ID";

	AndroidJavaClass jc;
	/// <summary>
	/// Stays true from a load request until the loaded or failed callback arrives, so repeated
	/// create calls during a fetch return early and do nothing.
	/// </summary>
	bool fetchingAd = false;

	float h1 = Screen.height / 11;
	float w2 = Screen.width / 3;

	public bool AdFailed;
	public bool Adloaded;
	public bool AdClosed;
	
	void Start()
	{
		instance = this;
		// The plugin is given this name in CreateIntestitialAd to route its callbacks, so it must
		// be set before that call.
		componentName = this.gameObject.name;
	}
	void OnGUI() {
	}
	
	//Call to Create Intestitial Ad
	public void CreateIntestitialAd(string Inters_publisherId) {
		if (fetchingAd) {
			return;
		}
		
		if (ad == null) {
			jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			//Initailize activity through UnityPlayer
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			//Create the Android ad object and set the AdunitId
			ad = new AndroidJavaObject("com.syrivel.unity.AdMobPluginInterstitial", activity);
			ad.Call("Create_Ad_Id", Inters_publisherId);
			ad.Call("setCallbackHandlerName", componentName);
		}
		// Cleared on every new request so flags left from an earlier ad are not read as this
		// request's outcome.
		AdFailed = false;
		Adloaded = false;
		AdClosed = false;

		
		//Call Create Instial Ad Method from Andriod
		ad.Call("createIntestitialAd");
		fetchingAd = true;
	}

	//Call to Show Intestitial Ad
	public void showIntestitialAd() 
	{ 
		//Call show ad method from Andriod
		if (ad != null)
			ad.Call("show");
	}
	
	public void requestAd() 
	{ 
		//Call request ad method from Andriod
		ad.Call("requestAd");
	}

	//Message from Andriod Class
	public void MsgFromAndroid(string msg) 
	{
		//Received data from Andriod Plugin - You can take further action according to your usage.
		Debug.Log("Received data from Android plugin: " + msg);
		str = msg;
	}

	//Call when Ad is Loaded
	public void onAdLoaded(string unusedmsg) 
	{
		str = unusedmsg;
		fetchingAd = false;
		Adloaded = true;
	}
	//Failed to get Ad
	public void onAdFailedToLoad(string unusedmsg) 
	{
		str = unusedmsg;
		fetchingAd = false;
		AdFailed = true;
	}
	//Called when Intestitial Ad Closed
	public void onAdClosed(string unusedmsg) 
	{
		str = unusedmsg;
		AdClosed = true;
	}

	//Set componenet Name
	public void SetCallbackHandlerName(string componentName)
	{
		ad.Call("setCallbackHandlerName", componentName);
	}

	//Destroy Ad Object
	public void destroy() 
	{
		if (ad != null) {
			ad.Call("destroyAd");
			// Dropping the reference makes the next CreateIntestitialAd build a fresh native ad
			// object.
			ad = null;  
		}
	}
}
