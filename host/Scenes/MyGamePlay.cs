/*
 * The run (MyGamePlay): the run's state and world, sound, the HUD of GameControl with its pause,
 * revive and results screens, missionsAndLevel's labels, the level label, achievements and ads,
 * then the camera and the player (MyGamePlayWorld.cs). Objects start in the order made here:
 * GameControl before Controller, Controller before Tutorial, as their Start methods need.
 * Wired as the editor would: Pause also shows the pause screen and Resume hides it, Revive hides
 * the offer, and the alert's OK (too few crowns) closes it and shows the results. The alert also
 * sells crowns through MenuControl in its game-screen form, which revives on a paid purchase.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static partial class MyGamePlay
	{
		[Scene ("MyGamePlay", 3)]
		static void Build ()
		{
			Kit.Add<GameScreen> ("GameScreen");
			Kit.Add<GameAttribute> ("GameAttribute");
			Kit.Add<GameController> ("GameController");
			GameObject canvas = Kit.Canvas ("GameControl");
			GameControl gc = Hud (canvas);
			Sounds (Kit.Toggle ("Sound", gc.PauseScreen));
			Missions (canvas);
			LevelAnimateScript levelLabel = Kit.Add<LevelAnimateScript> ("LevelAnimateScript");
			levelLabel.lbl = Kit.Label ("LevelLbl", canvas, "LEVEL");
			levelLabel.level = Kit.Ui ("LevelAnim", canvas);
			levelLabel.level.AddComponent<Animator> ();
			Kit.Add<AchieveMaintain> ("AchieveMaintain");
			Kit.Add<AdMobPluginInterstitial> ("AdMobPluginInterstitial");
			Kit.Add<mobilecoreAd> ("mobilecoreAd");
			Named (canvas);
			World ();
		}

		/// <summary>GameControl's HUD and screens; home, level, retry and leaderboard reach its private handlers.</summary>
		static GameControl Hud (GameObject canvas)
		{
			GameControl gc = canvas.AddComponent<GameControl> ();
			gc.Score = Kit.Label ("Score", canvas);
			gc.decScore = Kit.Label ("decScore", canvas);
			gc.Distance = Kit.Label ("Distance", canvas);
			gc.CrownCnt = Kit.Label ("CrownCnt", canvas);
			gc.Pause = Kit.Button ("Pause", canvas);
			gc.PauseScreen = Kit.Ui ("PauseScreen", canvas, false);
			gc.Pause.onClick.AddListener (() => gc.PauseScreen.SetActive (true));
			Button resume = Kit.Button ("Resume", gc.PauseScreen, gc, "ResumeFunc");
			resume.onClick.AddListener (() => gc.PauseScreen.SetActive (false));
			Kit.Button ("Restart", gc.PauseScreen, gc, "RestartFunc");
			gc.home = Kit.Button ("home", gc.PauseScreen, gc, "HomeFunc").gameObject;
			gc.level = Kit.Button ("level", gc.PauseScreen, gc, "LevelFunc").gameObject;

			PowerUpManager powerUps = Kit.Add<PowerUpManager> ("PowerUpManager");
			powerUps.powerUpButtons = new[] {
				Kit.Button ("Shield", canvas, gc, "ShieldPower"),
				Kit.Button ("Nutro", canvas, gc, "NutroPower"),
				Kit.Button ("HeadStart", canvas, gc, "headStartPower"),
				Kit.Button ("AutoTrans", canvas, gc, "AutoTransPower"),
			};
			gc.shieldPowCount = Kit.Label ("shieldPowCount", canvas);
			gc.NutroCount = Kit.Label ("NutroCount", canvas);
			gc.SlowPowCount = Kit.Label ("SlowPowCount", canvas);
			gc.AutoCount = Kit.Label ("AutoCount", canvas);

			gc.ReviveScreen = Kit.Ui ("ReviveScreen", canvas, false);
			gc.Revive = Kit.Button ("Revive", gc.ReviveScreen, "REVIVE 10");
			gc.Revive.onClick.AddListener (() => gc.ReviveScreen.SetActive (false));
			gc.ReviveProgress = Kit.Image ("ReviveProgress", gc.ReviveScreen);
			gc.Alert = Kit.Ui ("Alert", canvas, false);
			Kit.Label ("AlertText", gc.Alert, "NOT ENOUGH CROWNS");
			Button alertOk = Kit.Button ("AlertOk", gc.Alert, "OK");
			alertOk.onClick.AddListener (() => { gc.Alert.SetActive (false); gc.ReviveScreen.SetActive (false); gc.EnableGameOver (); });
			MenuControl store = gc.Alert.AddComponent<MenuControl> ();
			store.gameScreen = true;
			store.TOKEN_500 = Kit.Button ("TOKEN_500", gc.Alert, "500 CROWNS");
			store.TOKEN_1000 = Kit.Button ("TOKEN_1000", gc.Alert, "1000 CROWNS");
			store.ExitScreen = Kit.Ui ("ExitScreen", gc.Alert, false);

			gc.GameoverScreen = Kit.Ui ("GameoverScreen", canvas, false);
			gc.GameOverText = Kit.Label ("GameOverText", gc.GameoverScreen);
			gc.CurCoins = Kit.Label ("CurCoins", gc.GameoverScreen);
			gc.Total = Kit.Label ("Total", gc.GameoverScreen);
			gc.CurDist = Kit.Label ("CurDist", gc.GameoverScreen);
			gc.Best = Kit.Label ("Best", gc.GameoverScreen);
			gc.retry = Kit.Button ("retry", gc.GameoverScreen, gc, "RetryFunc").gameObject;
			gc.home1 = Kit.Button ("home1", gc.GameoverScreen, gc, "HomeFunc").gameObject;
			gc.level1 = Kit.Button ("level1", gc.GameoverScreen, gc, "LevelFunc").gameObject;
			gc.home2 = Kit.Button ("home2", gc.GameoverScreen, gc, "HomeFunc", active: false).gameObject;
			Kit.Button ("Leaderboard", gc.GameoverScreen, gc, "LeaderBoardFunc");
			return gc;
		}

		/// <summary>Music, the intro track, one clip for each effect that the scripts play by name, and soundScript's
		/// game-screen form on the pause screen's toggle.</summary>
		static void Sounds (Toggle toggle)
		{
			SoundManager sound = Kit.Obj ("SoundManager").AddComponent<SoundManager> ();
			sound.gameObject.AddComponent<AudioSource> ();
			sound.bgmSound = Kit.Add<AudioSource> ("bgm", sound.gameObject);
			sound.grandIntro = Kit.Add<AudioSource> ("grandIntro", sound.gameObject);
			sound.sound = toggle;
			// The player's change of the toggle only: SoundManager.Start sets it to the saved setting, which sounds () would flip.
			soundScript script = Kit.Add<soundScript> ("soundScript");
			script.GameScreen = true;
			toggle.onValueChanged.AddListener (on => { if (on != (GameData.LoadSound () == "true")) script.sounds (); });
			foreach (string n in new[] { "GetCoin", "HitOBJ", "Jump", "Rhaino", "Step", "deer", "monsterblast", "noteat",
				"rabbit sound", "rockBlast", "woodblasting", "treefall", "stonefall" })
				sound.sound_List.Add (new SoundManager.SoundGroup { soundName = n, audioClip = new AudioClip { name = n } });
		}

		static void Missions (GameObject canvas)
		{
			missionsAndLevel m = Kit.Add<missionsAndLevel> ("missionsAndLevel");
			m.missionNot = Kit.Ui ("missionNot", canvas);
			m.missionText = Kit.Label ("missionText", m.missionNot);
			m.rewardText = Kit.Label ("rewardText", m.missionNot);
			m.DisplayMission = Kit.Label ("DisplayMission", canvas);
			m.curlevel = Kit.Label ("curlevel", canvas);
			m.misText = Kit.Label ("misText", canvas);
			m.tog = Kit.Toggle ("missionTick", canvas, false);
		}

		/// <summary>What Controller and Tutorial find by name: the animal buttons, the hint, the loading screen.</summary>
		static void Named (GameObject canvas)
		{
			Kit.Button ("Rabbit", canvas);
			Kit.Button ("Deer", canvas);
			Kit.Button ("Rhino", canvas);
			Kit.Image ("helpBgtxt", canvas);
			Kit.Label ("helpOkText", canvas);
			Kit.Button ("helpOkBut", canvas, "OK");
			foreach (string n in new[] { "RhinoClick", "DeerClick", "RabbitClick", "SwipeUp" }) Kit.Image (n, canvas);
			GameObject loading = Kit.Image ("Loading", canvas).gameObject;
			Kit.Label ("LoadingText", loading, "Loading...");
			canvas.GetComponent<GameControl> ().loadScreen = loading;
		}
	}
}
