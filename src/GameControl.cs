/*
 * Drives the in-run HUD and the screens around a run. Each frame it copies coin, decCoin, distance
 * and gem values from GameAttribute.gameAttribute and gameDb into text fields, and it watches for
 * the level-end flag and the Escape key. Pause, resume, restart and revive all go through
 * GameAttribute.gameAttribute.Pause together with SoundManager, while boost counts are read from
 * gameDb and written back to it. A call to GameOver starts a revive countdown: paying 10 gems
 * stops it and calls Relife, and otherwise it ends in EnableGameOver, which fills the results
 * screen and shows an interstitial ad. Leaving the run saves distances and goes through a loading
 * scene whose target is stored in gameDb.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameControl : MonoBehaviour {

	/// <summary>
	/// Start sets this to the running object, and sets instance below to the same object; both stay
	/// null until Start has run.
	/// </summary>
	public static GameControl gc;
	bool start;
	public Text test;

	public Text GameOverText;

	public Button Pause;
	public Text Score;
	public Text decScore;
	public Text Distance;
	public Button PauseQuit;
	public Button GameoverQuit;
	public GameObject PauseScreen;
	public GameObject GameoverScreen;
	public GameObject loadScreen;

	/**
	 * GameOver Attribute
	 */

	public Text CurCoins;
	public Text Total;
	public Text CurDist;
	public Text Best;

	public GameObject level;
	public GameObject home;
	public GameObject level1;
	public GameObject home1;

	public GameObject home2;
	public GameObject retry;

	/**
	 * Boost Up values
	 */
	public int headstartCount;
	public int megaheadstartCount;
	/// <summary>
	/// shieldCount, nutroPowerCount, SlowCount and autoTransCount are refreshed by
	/// PowerUpActivation; ResumeFunc copies these values to the HUD texts.
	/// </summary>
	private int shieldCount;
	private int nutroPowerCount;
	private int SlowCount;
	private int autoTransCount;
	private int eQuakeCount;
	private int relifeCount;
	public Text shieldPowCount;
	public Text NutroCount;
	public Text SlowPowCount;
	public Text AutoCount;

	/// <summary>
	/// Its fill from 0 to 1 is the revive countdown that ReviveFunc advances.
	/// </summary>
	public Image ReviveProgress;
	public GameObject ReviveScreen;
	public Button Revive;

	/// <summary>
	/// cound climbs from 0 to 60 and then resets, so valIncrese gains one every 61 frames, about
	/// once a second at 60 frames per second; TimeUpdate turns valIncrese into a time value and
	/// then clears it.
	/// </summary>
	System.TimeSpan timeSpan;
	int cound;
	int valIncrese;

	public Canvas Game;
	public Canvas Game2;

	public Canvas Exit;

	public   Button Yes;
	/// <summary>
	/// Set when a pause starts and cleared by ResumeFunc, by the Escape resume and by HomeFunc or
	/// LevelFunc; those two save run results only while it is set.
	/// </summary>
	bool pauseButtonPressed=false;
	public Text CrownCnt;
	public GameObject Alert;
	
	public static GameControl instance;

	public string Video_Ad_Id="YOUR_ADMOB_VIDEO_AD_UNIT_ID";	
	/// <summary>
	/// Passed to CreateIntestitialAd by startIntersAd.
	/// </summary>
	public string Inters_Ad_Id="YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID"; 
		

	void Start()
	{
		// In mission mode the level objects are shown and the home ones hidden; in any other mode
		// it is the reverse.
		if(gameDb.getMode() == "mission")
		{
			level.active = true;
			home.active = false;

			level1.active = true;
			home1.active = false;
		}
		else
		{

			level.active = false;
			home.active = true;

			level1.active = false;
			home1.active = true;
		}

		instance = this;

		// On a square screen matchWidthOrHeight is set to 1, so the CanvasScaler scales by height
		// alone.
		if(Screen.width == Screen.height)
		{
			this.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
		}

		
		gc = this;
		// Pause and Revive respond only after these listeners are attached here.
		Pause.onClick.AddListener (() => {
			PauseFunc ( );
		}	);

		Revive.onClick.AddListener (() => {
			  relifeGame ( );
		}	);

		// Boost counts load before the first frame, and the revive bar starts empty so that the
		// first countdown runs its full length.
		PowerUpActivation ();
		CrownCnt.text = string.Empty + gameDb.getTotalGems ();
		ReviveProgress.fillAmount = 0;

	}

	/// <summary>
	/// Splits valIncrese seconds into hours, minutes and seconds and stores each in gameDb as text;
	/// for example, 3725 becomes 1, 2 and 5. The zero spans added to it leave the value unchanged.
	/// valIncrese is then reset, so each call stores only the time counted since the previous call.
	/// </summary>
	void TimeUpdate() {
		System.TimeSpan trackerSpan = System.TimeSpan.FromSeconds(valIncrese);
		
		//This new object will track the Hours and Minutes
		System.TimeSpan hour = System.TimeSpan.FromMinutes(0);
		//This object does the Hours
		System.TimeSpan hourSpan = System.TimeSpan.FromHours(0);
		
		//This adds the objects back into seconds
		System.TimeSpan sec = hour.Add(trackerSpan);
		//This keeps the Hours separate and adds to the new TimeSpan object which includes the Minutes and Seconds
		timeSpan = hourSpan.Add(sec);

		gameDb.setStartHour(string.Empty + timeSpan.Hours);
		gameDb.setStartMin (string.Empty + timeSpan.Minutes);
		gameDb.setStartSec (string.Empty + timeSpan.Seconds);

		string mystring = string.Format("{0:D2}:{1:D2}:{2:D2}",timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds); 
		
		valIncrese = 0;
	}



	/// <summary>
	/// Pauses the game through GameAttribute, stops sound and shows the mobilecoreAd banner. It
	/// does not activate PauseScreen itself; the Escape path in Update does that before calling
	/// here.
	/// </summary>
	void PauseFunc() 
	{

		pauseButtonPressed = true;
			GameAttribute.gameAttribute.Pause (true);
		SoundManager.instance.Stop ();
		showStrikly ();
	}
	/// <summary>
	/// Sound resumes first, then loadIntersAd hides the banner and requests the next interstitial,
	/// and then the game unpauses. Boosts are reloaded from gameDb and written to the HUD, so any
	/// spent during play show their new totals.
	/// </summary>
	public void ResumeFunc() 
	{	
		SoundManager.instance.Resume ();
		loadIntersAd ();
		GameAttribute.gameAttribute.Pause (false);
		pauseButtonPressed=false;
		PowerUpActivation();
		shieldPowCount.text =  string.Empty +shieldCount;
		NutroCount.text = string.Empty +nutroPowerCount;
		SlowPowCount.text =string.Empty + SlowCount;
		AutoCount.text = string.Empty + autoTransCount;

		

		
	}
	public void RestartFunc() 
	{
		restartGame ();
	}
	void PauseQuitFunc () 
	{
	}
	void GameoverQuitFunc () {


	}
	void RetryFunc () {
		
		restartGame();
		
	}


	#region Social sharing

	// To place Hi-scores
	
		public void  shareIntent()
		 {
			 // Builds an Android ACTION_SEND intent with a plain-text subject and body, where the
			 // body carries the best distance from GameData.LoadDistance, and starts it from
			 // Unity's current activity.
			 string emailSubject="Check out Animal Transfrom Run"; 
		string emailText = "Hi Buddies, \n Wow!!! Excited to play my Animal Transfrom Run.\nReached "+GameData.LoadDistance()+"M so far.\nCatch me, if u can?. Download Game https://store.example/apps/animaltransformer3D"; 
		 AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent"); 
		 AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent"); 
		 intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND")); 
		 intentObject.Call<AndroidJavaObject>("setType", "text/plain"); 
		 intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), emailSubject); 
		 intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), emailText); 
		 AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		  AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity"); 
		  currentActivity.Call("startActivity", intentObject); 
		 }
		public void likeMe()
		{
		string url="https://social.example/animal-games";
		Application.OpenURL(url);
		}	
		public void moreGames()
		{
		string url="https://store.example/developer/animal-games";
		Application.OpenURL(url);
		}
	
	#endregion 

	/// <summary>
	/// loadScreen is shown in the same frame that the scene change is requested.
	/// </summary>
	public void switchMisiion()
	{

		Application.LoadLevel("missionScreen");
		loadScreen.active = true;
	}
	public void switchHome()
	{

		Application.LoadLevel("mainScreen");
		loadScreen.active = true;
	}

	public void Onclick(string url)
	{
		Application.OpenURL(url);
	}

	/// <summary>
	/// Stores the elapsed time through TimeUpdate before leaving for the leaderboard scene.
	/// </summary>
	void LeaderBoardFunc () 
	{

		TimeUpdate ();
		Application.LoadLevel("LeaderBoard");
	}
	/// <summary>
	/// Run results are saved only if the pause menu is open. The world objects are then cleared,
	/// and MainScreen is stored in gameDb for a loader that reads GetLoadScene, such as
	/// LoadSceneAfter.
	/// </summary>
	void HomeFunc () 
	{
		if(pauseButtonPressed)
		{
			pauseButtonPressed = false;
			moveToLevel ();
		}
		BgWorld.instance.NullObjects ();
		GameWorld.instance.NullObjects ();
		gameDb.SetLoadScene("MainScreen");
		
		Application.LoadLevel ("LoadScene");
		
	}
	/// <summary>
	/// Follows the same route as HomeFunc, but stores the elapsed time first and targets
	/// LevelScene.
	/// </summary>
	void LevelFunc () 
	{
		TimeUpdate ();
		if(pauseButtonPressed)
		{
			pauseButtonPressed = false;
			moveToLevel ();
		}
		BgWorld.instance.NullObjects ();
		GameWorld.instance.NullObjects ();
		gameDb.SetLoadScene("LevelScene");
		
		Application.LoadLevel ("LoadScene");
		
	}


	/// <summary>
	/// Keeps the best distance: the run's distance, truncated to int, replaces the stored value
	/// only when it is larger, so 412.8 against a stored 400 saves 412. The deer, rabbit and rhino
	/// distances are written every time, replacing earlier values.
	/// </summary>
	void moveToLevel()
	{
	
		int tc = gameDb.getTotalCoin();
		int relifeCnt = GameData.LoadRelifeCounte();
		float CCnt=0;
		CCnt = GameAttribute.gameAttribute.coin - GameAttribute.gameAttribute.decCoin;
		if(CCnt <= 0)
			CCnt = 0;

		int levelDis = GameData.LoadDistance();
		if((int)GameAttribute.gameAttribute.distance > levelDis)
			GameData.SaveDistance((int)GameAttribute.gameAttribute.distance);
		
		gameDb.setDeerDistance((int)GameAttribute.gameAttribute.deerDistance);
		gameDb.setRabbitDistance((int)GameAttribute.gameAttribute.rabbitDistance);
		gameDb.setRhinoDistance((int)GameAttribute.gameAttribute.rhinoDistance);

	}
	


	/// <summary>
	/// Clears the Adloaded and AdClosed flags when they are set; AdMobPluginInterstitial.instance
	/// must exist, because it is read without a null check.
	/// </summary>
	void adFunction()
	{
		if(AdMobPluginInterstitial.instance.Adloaded == true)
		{	AdMobPluginInterstitial.instance.Adloaded = false;
		}
		if(AdMobPluginInterstitial.instance.AdClosed == true)
		{  AdMobPluginInterstitial.instance.AdClosed = false;
		}
	}
	void  Update  (  ) 
	{
		Score.text = string.Empty + GameAttribute.gameAttribute.coin;
		decScore.text = string.Empty + GameAttribute.gameAttribute.decCoin;
		CrownCnt.text = string.Empty + gameDb.getTotalGems ();

		if(gameDb.getMode() == "mission")
		{
			// Mission mode shows plain meters; other modes show meters against gameDb.getLevelVal,
			// such as 120/500M.
			Distance.text = string.Empty +(int) GameAttribute.gameAttribute.distance + "M";
		}
		else
		{
			Distance.text = string.Empty +(int) GameAttribute.gameAttribute.distance +"/"+gameDb.getLevelVal() + "M";


		}
		
		

		if(cound >= 60)
		{
			cound = 0;
			valIncrese +=1;
		}
		else
		{
			cound++;
		}

		// Once missionsAndLevel reports level end, the game is paused, home2 replaces retry, and
		// EnableGameOver titles the results MISSION COMPLETE, once: it stops play.
		if(missionsAndLevel.instance.levelEndActivate && GameAttribute.gameAttribute.isPlaying)
		{
			GameAttribute.gameAttribute.Pause(true);
			home2.active = true;
			retry.active = false;
			EnableGameOver ();
		
		}

		// Escape toggles the pause. With the pause screen open, it closes the screen, hides the
		// banner and unpauses directly, skipping the ad request and boost refresh that ResumeFunc
		// does. Otherwise it pauses, but never while the game-over screen is showing.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(PauseScreen.gameObject.active)
			{
				PauseScreen.gameObject.active = false;
				pauseButtonPressed = false;
				GameAttribute.gameAttribute.Pause (false);
				SoundManager.instance.Resume ();
				hideStrikly ();
			}
			else if(!GameoverScreen.gameObject.active) 
			{

				PauseScreen.gameObject.active = true;
				PauseFunc();
				SoundManager.instance.Stop ();
			}

		}
	}

	/// <summary>
	/// Adds 0.01 to the fill every frame, so the offer lasts about 100 frames. If nothing stops it
	/// first, it hides the offer and shows the results. relifeGame can stop it by name because
	/// GameOver starts it by the same string.
	/// </summary>
	IEnumerator ReviveFunc()
	{
		ReviveScreen.SetActive (true);
		while (ReviveProgress.fillAmount < 1) {
			ReviveProgress.fillAmount += 0.01f;
			yield return 0;
		}
		ReviveScreen.SetActive (false);
		EnableGameOver ();

	}
	public void GameOver()
	{
		// Resetting the fill first lets a second death run the full countdown again.
		ReviveProgress.fillAmount = 0;
		StartCoroutine ("ReviveFunc");
	}
	/// <summary>
	/// Reloads the boost counts from gameDb.
	/// </summary>
	void PowerUpActivation()
	{

		headstartCount = gameDb.getHeadstartBoost();
		megaheadstartCount = gameDb.getMegaheadstartBoost();
		shieldCount = gameDb.getshieldBoost();
		nutroPowerCount  = gameDb.getNutropowerBoost();
		SlowCount = gameDb.getSlowMotionBoost();
		autoTransCount = gameDb.getAutoTransformBoost();
		
	}
	/// <summary>
	/// Each call spends one stored shield, so 3 becomes 2 in gameDb, and then Controller applies
	/// the effect.
	/// </summary>
	public void ShieldPower()
	{
		shieldCount = gameDb.getshieldBoost();
		shieldCount = shieldCount - 1;
		gameDb.setshieldBoost(shieldCount);
		missionsAndLevel.instance.sheildBoostCnt++;
		Controller.instace.ShieldPower();
	}
	/// <summary>
	/// Spends one stored nutro boost the same way before Controller applies it.
	/// </summary>
	public void NutroPower()
	{
		nutroPowerCount = gameDb.getNutropowerBoost();
		nutroPowerCount = nutroPowerCount - 1;
		gameDb.setNutropowerBoost(nutroPowerCount);
		missionsAndLevel.instance.NutroCnt++;
		Controller.instace.NutroPower();

	}
	public void headStartPower()
	{
		// Unlike the other boost methods, this spends no stored count here.
		missionsAndLevel.instance.highSpeedCnt++;
		Controller.instace.headStart();

	}
	/// <summary>
	/// Spends one auto-transform and passes 20.0f to Controller.AutoTransform.
	/// </summary>
	public void AutoTransPower()
	{
		autoTransCount = gameDb.getAutoTransformBoost();
		autoTransCount = autoTransCount - 1;
		gameDb.setAutoTransformBoost(autoTransCount);
		missionsAndLevel.instance.AutoCnt++;
		Controller.instace.AutoTransform(20.0f);
	}
	/// <summary>
	/// Keeps the game paused while GameAttribute.Reset rebuilds the run. Boost counts are then
	/// reloaded and the next interstitial is requested.
	/// </summary>
	void restartGame()
	{
		print ("restartGame");
		SoundManager.instance.Resume ();
		PauseScreen.SetActive (false);
		GameoverScreen.SetActive (false);
		GameAttribute.gameAttribute.Pause(true);
		GameAttribute.gameAttribute.Reset();

		PowerUpActivation ();

		loadIntersAd ();
		
		
	}
	/// <summary>
	/// Stops the countdown first, so the results screen cannot open mid-revive. A revive costs 10
	/// gems: with 12 gems, 2 remain, the counter updates and Relife is called while the game stays
	/// paused. With fewer than 10 gems the Alert is shown, and the countdown stays stopped.
	/// </summary>
	void relifeGame()
	{
		print ("restartGame");
		StopCoroutine ("ReviveFunc");
		if(gameDb.getTotalGems() >= 10){
				gameDb.setTotalGems(gameDb.getTotalGems()-10);
				CrownCnt.text =string.Empty + gameDb.getTotalGems ();
				PauseScreen.SetActive (false);
				GameoverScreen.SetActive (false);
				GameAttribute.gameAttribute.Pause(true);
				GameAttribute.gameAttribute.Relife();
		}
		else{
		Alert.SetActive(true);
		}
		
	}
	/// <summary>
	/// Follows the Alert path: it takes 10 gems, hides the Alert and revives the same way
	/// relifeGame does.
	/// </summary>
	public void relifeOnPurchase()
	{
		gameDb.setTotalGems(gameDb.getTotalGems()-10);
		CrownCnt.text =string.Empty + gameDb.getTotalGems ();
		Alert.SetActive(false);
		PauseScreen.SetActive (false);
		GameoverScreen.SetActive (false);
		GameAttribute.gameAttribute.Pause(true);
		GameAttribute.gameAttribute.Relife();
	}

	/// <summary>
	/// Ends play and stops sound. Coins earned are shown as coin minus decCoin, floored at 0, so 30
	/// minus 45 shows 0. The stored total, this run's distance and the stored best follow, and last
	/// the interstitial is shown. The title depends on missionsAndLevel.levelEndActivate.
	/// </summary>
	public void EnableGameOver()
	{
		GameAttribute.gameAttribute.isPlaying = false;
		SoundManager.instance.Stop ();
		int tc = gameDb.getTotalCoin();
		int relifeCnt = GameData.LoadRelifeCounte();
		float CCnt=0;
		GameoverScreen.SetActive(true);
		CCnt = GameAttribute.gameAttribute.coin - GameAttribute.gameAttribute.decCoin;
		if(CCnt <= 0)
			CCnt = 0;
		CurCoins.text = string.Empty + (int)CCnt;
		if(missionsAndLevel.instance.levelEndActivate)
		{
			GameOverText.text = "MISSION COMPLETE";

		}
		else
		{
			GameOverText.text = "GAMEOVER";
		}

		int levelNo = BgWorld.instance.currlevel ;
		Total.text = string.Empty + gameDb.getTotalCoin();
		CurDist.text =string.Empty + (int)GameAttribute.gameAttribute.distance +"M";
		Best.text = string.Empty + GameData.LoadDistance()+"M";
		showIntersAd ();
		
		

	}

	/// <summary>
	/// Stops play and hands off to LevelAnimateScript instead of the results screen; sound is left
	/// running.
	/// </summary>
	public void EnableLevelEnd()
	{
		
		GameAttribute.gameAttribute.isPlaying = false;
		int tc = gameDb.getTotalCoin();
		int relifeCnt = GameData.LoadRelifeCounte();
		float CCnt=0;
		CCnt = GameAttribute.gameAttribute.coin - GameAttribute.gameAttribute.decCoin;
		if(CCnt <= 0)
			CCnt = 0;
		LevelAnimateScript.instance.Enable ();
	}


	void removePause()
	{
		GameAttribute.gameAttribute.Pause(false);

	}
	
	/// <summary>
	/// Waits one frame at a time until the interstitial instance exists, then asks it to create an
	/// ad with Inters_Ad_Id.
	/// </summary>
	IEnumerator startIntersAd()
	{
		print ("sasaaassaaassa");
		while (AdMobPluginInterstitial.instance == null) {
			yield return 0;
		}
		print ("sasdaasdaasa");
		AdMobPluginInterstitial.instance.CreateIntestitialAd(Inters_Ad_Id);
		
	}

		/// <summary>
		/// Always hides the banner; the ad request is skipped when gameDb's ad-free value is the
		/// string true.
		/// </summary>
		public void loadIntersAd()
		{
		print ("sasasa");
		hideStrikly ();
		if (!gameDb.getAdFree ().Equals ("true")) {
			StartCoroutine("startIntersAd");
		}
		
		}

		/// <summary>
		/// Does nothing if no interstitial instance exists yet.
		/// </summary>
		public void showIntersAd()
		{
		print ("sasadddsa");
			if(AdMobPluginInterstitial.instance != null)
			{
				AdMobPluginInterstitial.instance.showIntestitialAd();
			}
		print ("sasaasasa");
		}
		public void destroyIntersAd()
		{
			if(AdMobPluginInterstitial.instance != null )
			{
			// Only an ad already marked as loaded is destroyed.
			if(AdMobPluginInterstitial.instance.Adloaded)
			AdMobPluginInterstitial.instance.destroy();
			}
		}
	public void showStrikly()
	{
		// The banner calls here and in hideStrikly are skipped when no mobilecoreAd instance
		// exists.
		if(mobilecoreAd.instance != null)
		{
			mobilecoreAd.instance.ShowStrickly();
		}
	}
	public void hideStrikly()
	{
		if(mobilecoreAd.instance != null)
		{
			mobilecoreAd.instance.HideStrickly();
		}

	}
	public void destroyVideoAd()
	{
	}

	

}
