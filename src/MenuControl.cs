/*
 * Runs a menu or in-game screen. It sends buy buttons to Google Play in-app purchases through the
 * AndroidInAppPurchaseManager singleton and, in menu mode, copies the sound and tutorial toggles
 * into GameData every frame and refreshes the coin and gem counters. Billing is set up once per
 * process: Start registers the SKUs and listeners and calls loadStore, OnBillingConnected asks for
 * product details, and UpdateStoreData handles items already owned. A purchase then runs purchase,
 * OnProductPurchased, consume and OnProductConsumed, which credits gameDb. The static gameScreenen
 * flag passes the latest instance's mode to those callbacks.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnionAssets.FLE;

public class MenuControl : MonoBehaviour
{

	public GameObject AlertBox;
	public GameObject ExitScreen;
	/// <summary>
	/// COIN_* buttons are wired only when gameScreen is false, but TOKEN_* buttons are wired in
	/// every Start, so each scene using this component must assign both token buttons.
	/// </summary>
	public Button Play,LB,COIN_5000,COIN_10000,COIN_30000,COIN_50000,TOKEN_500,TOKEN_1000;
	public Toggle tutTog;
	public Text coin,crown;
	
	public Toggle Sound;
	public Canvas Exit;
	public Button Yes,Yes1,buyButton;
	/// <summary>
	/// gameScreen selects in-game mode, which skips the coin buttons, the settings toggles and the
	/// per-frame counter refresh. levelScreen stops Escape from opening the Exit canvas.
	/// </summary>
	public bool gameScreen,unlockLevel,levelScreen;
	public string Inters_Ad_Id = "YOUR_INTERSTITIAL_AD_UNIT_ID";
	public string Video_Ad_Id = "YOUR_VIDEO_AD_UNIT_ID";
	public GameObject Level,AmazonGO;
	public static string msg1="msg1";
	
	private bool localTesting = false;
	
	/// <summary>
	/// Passed to loadStore the first time the store is set up.
	/// </summary>
	private string base64EncodedPublicKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
	private string messages = string.Empty;

	private bool waiting =  false;
	private const string COINS_SKU_5000 = "coins_5000";
	private const string COINS_SKU_10000 = "coins_10000";
	private const string COINS_SKU_30000 = "coins_30000";
	private const string COINS_SKU_50000 = "coins_50000";
	private const string TOKENS_SKU_500 = "tokens_500";
	private const string TOKENS_SKU_1000 = "tokens_1000";
	private const string ADFREE = "ad_free";

	private static List<string> unavailableSkus = null;
	private static string userId;

	/// <summary>
	/// Static copy of gameScreen, overwritten by every instance's Start. The static billing
	/// callbacks therefore see the mode of the most recently started instance.
	/// </summary>
	private static bool gameScreenen;

	public static List<string> UnavailableSkus
	{
		get {
			return unavailableSkus;
		}
	}

	public static string UserId {
		get {
			return userId;
		}
	}

	void yesFunction()//for exit screen
	{			
		// Stores the quit time as the DateTime.ToBinary 64-bit value written as decimal text.
		gameDb.setLastDate(DateTime.Now.ToBinary().ToString());
		loadIntersAd();
		Application.Quit();
	}
	void Start ()
	{
		
		// Must be set before any consume callback can arrive, because OnProcessingConsumeProduct
		// reads it to decide whether to call relifeOnPurchase.
		gameScreenen=gameScreen;
		if (!gameScreen)
		{
			COIN_5000.onClick.AddListener(()=>BuyCoin5000());
			COIN_10000.onClick.AddListener(()=>BuyCoin10000());
			COIN_30000.onClick.AddListener(()=>BuyCoin30000());
			COIN_50000.onClick.AddListener(()=>BuyCoin50000());


			// An empty tutorial value counts as a first launch. It sets tutorial on, volume 1 and
			// sound on, so the checks below always find a stored string.
			if (GameData.LoadTutorial() == string.Empty)
			{
				GameData.SaveTutorial("true");
				gameDb.setVolume(1);
				GameData.SaveSound("true");
			}

				if (GameData.LoadSound()=="true")
				{
					Sound.isOn = true;
				}
				else
				{
					Sound.isOn = false;
				}
			
			// A stored value other than "true" or "false" leaves the toggle at its scene default.
			if (GameData.LoadTutorial()=="true")
			{
				tutTog.isOn=true;
			
			}
			else if (GameData.LoadTutorial()=="false")
			{
				tutTog.isOn=false;
			
			}
		}
			
		TOKEN_500.onClick.AddListener(()=>BuyToken500());
		TOKEN_1000.onClick.AddListener(()=>BuyToken1000());
		
		// On a square screen the Level object is hidden, using the same test as the ScreenAdopt
		// components.
		if(Screen.width==Screen.height)
		{
			Level.SetActive(false);
		}

		// listersAdded is a static flag on the manager, so SKU registration, listeners and
		// loadStore run only once even when menu scenes reload. The consumed listener stays bound
		// to the first instance that got here.
		if(!AndroidInAppPurchaseManager.listersAdded)
		{
			AndroidInAppPurchaseManager.listersAdded = true;
			
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct(COINS_SKU_5000);
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct(COINS_SKU_10000);
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct(COINS_SKU_30000);
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct(COINS_SKU_50000);
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct(TOKENS_SKU_500);
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct(TOKENS_SKU_1000);

			SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener("on_product_purchased", new DataEventHandlerFunction(OnProductPurchased));
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener("on_product_consumed", new DataEventHandlerFunction(OnProductConsumed));
			// Setup order matters: loadStore below fires on_billing_setup_finished, so this
			// listener must be attached first.
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener("on_billing_setup_finished", new DataEventHandlerFunction(OnBillingConnected));
			
			//init manager
			
			SA_Singleton<AndroidInAppPurchaseManager>.instance.loadStore (base64EncodedPublicKey);
		}
	  
	}

	/// <summary>
	/// Builds an Android ACTION_SEND intent of type text/plain through JNI, sets a subject and text
	/// extra, and starts it from Unity's current activity.
	/// </summary>
	public void shareIntent()
	{
		string subject = "Check out Animal Transfrom Run";
		// The body includes the distance returned by GameData.LoadDistance.
		string body = "Hi Buddies, \n Wow!!! Excited to play my Animal Transfrom Run.\nReached "+GameData.LoadDistance()+"M so far.\nCatch me, if u can?. Download Game https://play.google.com/store/apps/details?id=syrivel.animaltransformer3D";
		
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		
		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");
		
		currentActivity.Call ("startActivity", intentObject);
	}

	/// <summary>
	/// Called every frame from Update. It writes only when the toggle and the stored string
	/// disagree: for example, toggle on with "false" stored saves "true", and any other state
	/// writes nothing.
	/// </summary>
	void sound()
	{
		print ("valeue " + GameData.LoadSound());
		if (Sound.isOn && GameData.LoadSound()=="false")// if the sound is muted, make sound @clicked
		{
			GameData.SaveSound("true");
		}
		else if (!Sound.isOn && GameData.LoadSound()=="true")// if sound is on, mute it 
		{
			GameData.SaveSound("false");
		}
	}

	/// <summary>
	/// Sets the mode string before loading the scene, and calls HideStrickly only when an instance
	/// exists.
	/// </summary>
	public void playWithMission()
	{
		gameDb.setMode ("mission");
		if (mobilecoreAd.instance!=null) 
		{
			mobilecoreAd.instance.HideStrickly ();
		}
		Application.LoadLevel ("missionScreen");
		
	}

	public void playWithLevel()
	{
		gameDb.setMode ("level");
			if (mobilecoreAd.instance!=null) 
			{
				mobilecoreAd.instance.HideStrickly ();
			}
		Application.LoadLevel ("MyGamePlay");
		
	}
	
	public void Onclick(string url)
	{
		Application.OpenURL(url);
	}
	
	public void appExit()//yes function for exit screen
	{
			Application.Quit();
	}
	
	void Update () 
	{
		// Each Escape press flips ExitScreen using the legacy GameObject.active property. In menu
		// mode the same press also turns on the Exit canvas unless levelScreen is set.
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			if(ExitScreen.active)
			{
				ExitScreen.active = false;
			}
			else
			{
				ExitScreen.active = true;
			}
		}

		if (!gameScreen) 
		{
			sound ();
			// Totals are read from gameDb every frame, so credits from billing callbacks show up
			// without any extra refresh call.
			coin.text = "" + gameDb.getTotalCoin ();
			crown.text = "" + gameDb.getTotalGems ();
				
			if (Input.GetKeyDown (KeyCode.Escape) && !levelScreen) 
			{
				Exit.gameObject.SetActive(true);
			}
		
			// Copies the tutorial toggle into GameData the same way sound() does, writing only
			// when they differ.
			if (tutTog.isOn==true && GameData.LoadTutorial()=="false") 
			{
				GameData.SaveTutorial("true");
			} 
			else if (tutTog.isOn==false && GameData.LoadTutorial()=="true") 
			{
				GameData.SaveTutorial("false");
			
			}
		}
	}
	
	private void startVideoAd ()
	{
	}

	private void startIntersAd ()
	{
	}


	public void loadIntersAd()
	{
		startIntersAd ();
	}
	public void showVideoAd()
	{
	}
	public void showIntersAd()
	{
	}

	public void destroyVideoAd()
	{
	}

	public void destroyIntersAd()
	{
	}
	
	void Quit()
	{
		Application.Quit();
	}
	void PlayFunc()
	{
		Application.LoadLevel("LevelScene");
	}
	void FBFunc()
	{
		Application.LoadLevel("FBShare");
	}
	void LBFunc()
	{
		Application.LoadLevel("LeaderBoard");
	}
	void LoginFunc()
	{
		Application.LoadLevel("Login");
	}
	public void Adfree()
	{
		purchase(ADFREE);
	}

	void BuyCoin5000()
	{
		purchase(COINS_SKU_5000);

	}
	void unlocklLevel()
	{

	}
	public void CheckingLevelEnabled()
	{
	
	}

	void BuyCoin10000()
	{
		purchase(COINS_SKU_10000);

	}
	void BuyCoin30000()
	{
		purchase(COINS_SKU_30000);
	}
	void BuyCoin50000()
	{
		purchase(COINS_SKU_50000);
	}
	void BuyToken500()
	{
		print ("Animal Transfrom Run");
		purchase(TOKENS_SKU_500);
	}
	void BuyToken1000()
	{
		print ("Animal Transfrom Run");
		purchase(TOKENS_SKU_1000);
	}
	
	void OnEnable() 
	{
	}
	
	void OnDisable()
	{
		
	}

	

	
	/// <summary>
	/// Every buy button and Adfree come through here. The result arrives later as
	/// on_product_purchased, not as a return value.
	/// </summary>
	public static void purchase(string SKU) 
	{
		SA_Singleton<AndroidInAppPurchaseManager>.instance.purchase (SKU);
	}
	
	/// <summary>
	/// The result arrives later through on_product_consumed, which is handled by OnProductConsumed.
	/// </summary>
	public static void consume(string SKU)
	{
		SA_Singleton<AndroidInAppPurchaseManager>.instance.consume (SKU);			
	}

	
	/// <summary>
	/// Every known SKU, including ad_free, is consumed right after purchase, and unknown SKUs are
	/// ignored. Balances are credited only when the consume succeeds.
	/// </summary>
	private static void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase) 
	{
		switch (purchase.SKU)
		{
			case COINS_SKU_5000:
				consume(COINS_SKU_5000);
				break;

			case COINS_SKU_10000:
				consume(COINS_SKU_10000);
				break;

			case COINS_SKU_30000:
				consume(COINS_SKU_30000);
				break;

			case COINS_SKU_50000:
				consume(COINS_SKU_50000);
				break;

			case TOKENS_SKU_500:
				consume(TOKENS_SKU_500);
				break;
			case TOKENS_SKU_1000:
				consume(TOKENS_SKU_1000);
				break;

			case ADFREE:
				consume(ADFREE);
				break;
		}
	}
	
	
	/// <summary>
	/// Credits gameDb after a successful consume by reading the total and writing it back. For
	/// example, coins_10000 with 2500 stored becomes setTotalCoin(12500). Token packs add to gems
	/// and call GameControl.gc.relifeOnPurchase only when gameScreenen is true, and ad_free saves
	/// "true" through saveAdFree.
	/// </summary>
	private void OnProcessingConsumeProduct(GooglePurchaseTemplate purchase) 
	{
		switch (purchase.SKU)
		{ 
		case COINS_SKU_5000:
			gameDb.setTotalCoin(gameDb.getTotalCoin()+5000);
			AndroidMessage.Create("Success","5000 Coins added successfully");
			break;
			
		case COINS_SKU_10000:
			gameDb.setTotalCoin(gameDb.getTotalCoin()+10000);
			AndroidMessage.Create("Success","10000 Coins added successfully");
			break;
			
		case COINS_SKU_30000:
			gameDb.setTotalCoin(gameDb.getTotalCoin()+30000);
			AndroidMessage.Create("Success","30000 Coins added successfully");
			break;
			
		case COINS_SKU_50000:
			gameDb.setTotalCoin(gameDb.getTotalCoin()+50000);
			AndroidMessage.Create("Success","50000 Coins added successfully");
			break;
			
		case TOKENS_SKU_500:
			gameDb.setTotalGems(gameDb.getTotalGems()+500);
			if (gameScreenen){
				GameControl.gc.relifeOnPurchase();
			}
			AndroidMessage.Create("Success","500 Tokens added successfully");
			break;
			
		case TOKENS_SKU_1000:
			gameDb.setTotalGems(gameDb.getTotalGems()+1000);
			if (gameScreenen){
				GameControl.gc.relifeOnPurchase();
			}
			AndroidMessage.Create("Success","1000 Tokens added successfully");
			break;

		case ADFREE:
			gameDb.saveAdFree("true");
			AndroidMessage.Create("Success","Enjoy Ad free version.");
			break;
		}
	}
	
	/// <summary>
	/// Turns the event data into a BillingResult with as. On success it passes the purchase on to
	/// be consumed; on failure it shows the response code and message in a dialog. Both cases are
	/// logged.
	/// </summary>
	private static void OnProductPurchased(CEvent e) 
	{
		BillingResult result = e.data as BillingResult;
		if(result.isSuccess) {
			
			OnProcessingPurchasedProduct(result.purchase);
			
		} else {
			AndroidMessage.Create("Purchase Failed", result.response.ToString() + " " + result.message);
		}
		Debug.Log("Purchased Responce: " + result.response.ToString() + " " + result.message);
	}
	
	/// <summary>
	/// Instance handler, unlike the other callbacks, because it calls the instance method
	/// OnProcessingConsumeProduct.
	/// </summary>
	private void OnProductConsumed(CEvent e) 
	{	
		BillingResult result = e.data as BillingResult;
		if(result.isSuccess) 
		{
			
			OnProcessingConsumeProduct(result.purchase);
			
		} 
		else
		{
			AndroidMessage.Create("Cousume Failed", result.response.ToString() + " " + result.message);
		}

		Debug.Log ("Cousume Responce: " + result.response.ToString() + " " + result.message);
	}

	/// <summary>
	/// Removes itself so it handles only one setup result. On success it listens for product
	/// retrieval and then requests details, in that order, so the completion event is not missed.
	/// </summary>
	private static void OnBillingConnected(CEvent e) 
	{	
		BillingResult result = e.data as BillingResult;
		SA_Singleton<AndroidInAppPurchaseManager>.instance.removeEventListener("on_billing_setup_finished", new DataEventHandlerFunction(OnBillingConnected));
		if(result.isSuccess) 
		{
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener("on_retrieve_produc_finished", new DataEventHandlerFunction(OnRetrieveProductsFinised));
			SA_Singleton<AndroidInAppPurchaseManager>.instance.retrieveProducDetails ();
		}
		
		Debug.Log("Connection Responce: " + result.response.ToString() + " " + result.message);
	}
	
	/// <summary>
	/// Also a one-shot listener. It calls UpdateStoreData only when retrieval succeeded and does
	/// nothing on failure.
	/// </summary>
	private static void OnRetrieveProductsFinised(CEvent e) 
	{
		BillingResult result = e.data as BillingResult;
		SA_Singleton<AndroidInAppPurchaseManager>.instance.removeEventListener("on_retrieve_produc_finished", new DataEventHandlerFunction(OnRetrieveProductsFinised));
		
		if(result.isSuccess) {
			
			UpdateStoreData();
			
		} else {
			//Fail
		}
	}
	/// <summary>
	/// Logs each loaded product title. For each SKU the inventory reports as purchased, it requests
	/// a consume. A second set of checks reads the same inventory and, for each coin or token SKU
	/// still reported, adds the pack amount straight to gameDb; ad_free has no direct credit here.
	/// </summary>
	private static void UpdateStoreData() 
	{
		foreach(GoogleProductTemplate product in SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.products) 
		{
			Debug.Log("Loaded product: "+ product.title);
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_5000)) {
			consume(COINS_SKU_5000);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_10000)) {
			consume(COINS_SKU_10000);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_30000)) {
			consume(COINS_SKU_30000);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_50000)) {
			consume(COINS_SKU_50000);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (TOKENS_SKU_500)) {
			consume(TOKENS_SKU_500);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (TOKENS_SKU_1000)) {
			consume(TOKENS_SKU_1000);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (ADFREE)) {
			consume(ADFREE);		
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_5000)) 
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()+5000);
			AndroidMessage.Create("Success","5000 Coins added successfully");
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_10000)) 
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()+10000);
			AndroidMessage.Create("Success","10000 Coins added successfully");
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_30000)) 
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()+30000);
			AndroidMessage.Create("Success","30000 Coins added successfully");
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COINS_SKU_50000)) 
		{
			gameDb.setTotalCoin(gameDb.getTotalCoin()+50000);
			AndroidMessage.Create("Success","50000 Coins added successfully");
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (TOKENS_SKU_500)) 
		{
			gameDb.setTotalGems(gameDb.getTotalGems()+500);
			AndroidMessage.Create("Success","500 Tokens added successfully");
		}
		
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (TOKENS_SKU_1000)) 
		{
			gameDb.setTotalGems(gameDb.getTotalGems()+1000);
			AndroidMessage.Create("Success","1000 Tokens added successfully");
		}


	}
	
}
