/*
 * Test the mission list, the level screen, the loading screens and the in-run goals that end a
 * mission or raise the level. Mission starts MyGamePlay in mission mode with mission n open and
 * also set as the final one, tutorial off. It waits 12.5 s past the intro, then makes the player
 * ageless and clears the track through NullObjects, so the run goes on until the goal ends it.
 * Completes checks that the goal is still unmet, takes the given step, and then checks the end
 * labels, the Level flags moving from n to n + 1, the final level and a reward paid exactly once.
 * Several tests write the counters on missionsAndLevel.instance directly to start just short of a
 * goal.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class MissionTests
	{
		/// <summary>
		/// An object counts as shown when Play.Find returns it, so the lock and banner checks rely
		/// on hidden objects not being found.
		/// </summary>
		static bool Shown (string path) { return Play.Find (path) != null; }
		static string Label (string name) { return Play.Get<Text> (name).text; }
		static missionsAndLevel Missions { get { return missionsAndLevel.instance; } }
		static GameAttribute Ga { get { return GameAttribute.gameAttribute; } }

		/// <summary>A run of mission n, open and the final one reached, past its intro, on a cleared track that cannot kill.</summary>
		static Play Mission (int n, Action before = null)
		{
			var play = new Play ("MyGamePlay", () => {
				gameDb.setMode ("mission");
				gameDb.setLevelVal (300);
				gameDb.setMissionLevel (n);
				gameDb.setFinalLevel (n);
				// "Level" + n set to "true" marks mission n as open and unfinished; Completes
				// expects it to turn "false" once the goal is met.
				PlayerPrefs.SetString ("Level" + n, "true");
				GameData.SaveTutorial ("false");
				if (before != null) before ();
			}).Do ("wait 12.5");
			// These are set after the intro wait, on the run's own GameAttribute and GameWorld
			// instances.
			Ga.ageless = true;
			GameWorld.instance.NullObjects ();
			return play;
		}

		/// <summary>The goal is not met until step; then the mission ends, the next opens and the reward is paid once.</summary>
		static void Completes (Play play, int n, bool gems, int reward, string step = "wait 0.1")
		{
			// The reward currency differs by mission, so the total to compare is gems or coins as
			// the case says.
			Func<int> paid = () => gems ? gameDb.getTotalGems () : gameDb.getTotalCoin ();
			int before = paid ();
			// Precondition: the goal is not met yet, so the completion seen next comes from step
			// alone.
			Assert.Equal ("true", PlayerPrefs.GetString ("Level" + n));
			play.Do (step, "wait 0.1");
			Assert.Equal ("MISSION COMPLETE", Label ("GameOverText"));
			Assert.Equal ("Congrats!-You Have Completed This Level", Label ("missionText"));
			Assert.Equal ("false", PlayerPrefs.GetString ("Level" + n));
			Assert.Equal ("true", PlayerPrefs.GetString ("Level" + (n + 1)));
			Assert.Equal (n + 1, gameDb.getFinalLevel ());
			Assert.Equal (before + reward, paid ());
			// A further second must not pay again, which catches a reward granted on every frame
			// after completion.
			play.Do ("wait 1");
			Assert.Equal (before + reward, paid ());
		}

		[Fact]
		public void MissionListOpensOnlyTheFirstAndItsPlaySavesTheMissionAndLoadsTheRun ()
		{
			using (var play = new Play ("missionScreen")) {
				// With fresh saved values only mission 1 is open: mission 2 shows its lock and its
				// button cannot be pressed.
				Assert.False (Shown ("Mission1/lock"));
				Assert.True (Shown ("Mission2/lock"));
				Assert.False (Play.Get<Button> ("Mission2").interactable);
				Assert.Equal ("30", Play.Get<Text> ("Mission30/txt").text);
				play.Do ("click Mission2");
				// Clicking a locked mission opens no banner.
				Assert.False (Shown ("Mission2/banner1"));
				play.Do ("click Mission1");
				Assert.Equal ("Reach 500 meters", Play.Get<Text> ("Mission1/banner1/Text2").text);
				Assert.Equal ("Reward: 100 Coins", Play.Get<Text> ("Mission1/banner1/Text2 (1)").text);
				Assert.False (Shown ("Mission1/banner1/tick"));
				play.Do ("click Mission1/banner1/Button");
				Assert.Equal (1, gameDb.getMissionLevel ());
				Assert.Equal ("Reach 500 meters", gameDb.GetFirstMission ());
				Assert.Equal ("100 Coins", gameDb.GetReward ());
				Assert.Contains ("[scene] MyGamePlay", play.Output);
			}
			using (var play = new Play ("missionScreen")) {
				play.Do ("key Escape");
				Assert.Contains ("[scene] mainScreen", play.Output);
			}
		}

		[Fact]
		public void MissionsPastTheFinalLevelAreLockedFinishedOnesTickedAndAnOpenBannerHidesTheOthersUntilClosed ()
		{
			using (var play = new Play ("missionScreen", () => {
				gameDb.setFinalLevel (12);
				gameDb.setLevel1 ("false");
				gameDb.setLevel2 ("false");
				gameDb.setLevel12 ("true");
			})) {
				// Final level 12 puts its page (missions 11 to 20) at x = 0 and slides the first
				// page off to -1000.
				Assert.Equal (0f, Play.Find ("Missions11-20").GetComponent<RectTransform> ().anchoredPosition.x);
				Assert.Equal (-1000f, Play.Find ("Missions1-10").GetComponent<RectTransform> ().anchoredPosition.x);
				Assert.True (Shown ("Mission13/lock"));
				Assert.False (Play.Get<Button> ("Mission13").interactable);
				// With a banner open, a swipe does not move the pages and the other missions stay
				// hidden until Close.
				play.Do ("click Mission2", "swipe left", "wait 1");
				Assert.True (Shown ("Mission2/banner1/tick"));
				Assert.False (Shown ("Mission2/banner1/Button"));
				Assert.False (Shown ("Mission12"));
				Assert.Equal (0f, Play.Find ("Missions11-20").GetComponent<RectTransform> ().anchoredPosition.x);
				// Mission 12 is the open, unfinished one (Level12 "true"), so its banner has a
				// Play button and no tick, unlike the finished mission 2.
				play.Do ("click Close", "click Mission12");
				Assert.False (Shown ("Mission12/banner1/tick"));
				Assert.True (Shown ("Mission12/banner1/Button"));
			}
		}

		[Fact]
		public void MissionOneRunFromTheMenuCompletesAtFiveHundredMetresPaysAndOpensMissionTwo ()
		{
			using (var play = new Play ("mainScreen", () => GameData.SaveTutorial ("false"))) {
				play.Do ("wait 0.1", "click PlayMission", "wait 0.1", "click Mission1", "click Mission1/banner1/Button", "wait 12.5");
				Assert.Equal ("Reach 500 meters", Label ("missionText"));
				Ga.ageless = true;
				while (Ga.distance < 498f) play.Do ("wait 0.1");
				Assert.Equal ("true", gameDb.getLevel1 ());
				GameWorld.instance.NullObjects ();
				int total = gameDb.getTotalCoin ();
				play.Do ("wait 1");
				Assert.Equal ("Congrats!-You Have Completed This Level", Label ("missionText"));
				Assert.Equal ("Reward: 100 Coins", Label ("rewardText"));
				Assert.Equal ("MISSION COMPLETE", Label ("GameOverText"));
				// The 100-coin reward is added on top of whatever the run itself collected, hence
				// the total read just before.
				Assert.Equal (total + 100, gameDb.getTotalCoin ());
				play.Do ("wait 1");
				// Output holds that exact line once, even after another second, so the completion
				// runs only once.
				Assert.Single (play.Output, l => l == "sasadddsa");
				// Back on the menu, mission 2 has lost its lock and mission 3 is still locked.
				play.Do ("click home2", "wait 3.5", "click PlayMission", "wait 0.1");
				Assert.False (Shown ("Mission2/lock"));
				Assert.True (Shown ("Mission3/lock"));
			}
		}

		[Fact]
		public void LevelScreenShowsTheLevelsStarsAndMissionsSavesTheTutorialAndGoesOnThroughLoading ()
		{
			using (var play = new Play ("LevelScene", () => {
				gameDb.setLevel (3);
				PlayerPrefs.SetInt ("Level3Coin", 1200);
				PlayerPrefs.SetString ("level3FirstMission", "true");
				GameData.SaveTutorial ("false");
			})) {
				// Level 3 with 1200 saved coins shows two stars of three. In the loop below, 800
				// coins on level 6 or 12 show one star, and Level1Coin at 2500 changes nothing,
				// since the stars read the current level's key only.
				Assert.True (Shown ("Star3Off") && Shown ("Star2On") && Shown ("Star1On"));
				Assert.True (Shown ("Mission1On") && Shown ("Mission1TextOn"));
				Assert.False (Shown ("Mission2Off") || Shown ("Mission3Off"));
				Assert.False (Play.Get<Toggle> ("Tutorial").isOn);
				play.Do ("click Tutorial");
				Assert.Equal ("true", GameData.LoadTutorial ());
				play.Do ("wait 4");
				// Four seconds after load the hero stands at x = 8 to within two decimal places,
				// and the camera has moved off x = 0.
				Assert.Equal (8f, Play.Find ("hero").transform.position.x, 2);
				Assert.True (Play.Find ("LevelCam").transform.position.x > 0f);
				play.Do ("click Back", "wait 0.1");
				// Back reloads LevelScene, so the scene line appears twice: once for the first
				// load and once for the reload.
				Assert.Equal (2, play.Output.FindAll (l => l == "[scene] LevelScene").Count);
				play.Do ("click Next");
				// Next does not open the run directly: it stores MyGamePlay for LoadScene to open
				// after its tip.
				Assert.Equal ("MyGamePlay", gameDb.GetLoadScene ());
				Assert.Contains ("[scene] LoadScene", play.Output);
			}
			foreach (int level in new[] { 6, 12 })
				using (var play = new Play ("LevelScene", () => { gameDb.setLevel (level); PlayerPrefs.SetInt ("Level" + level + "Coin", 800); PlayerPrefs.SetInt ("Level1Coin", 2500); }))
					Assert.True (Shown ("Star3Off") && Shown ("Star2Off") && Shown ("Star1On"), "level " + level);
		}

		[Fact]
		public void LoadingShowsATipThenLoadsTheStoredScene ()
		{
			using (var play = new Play ("LoadScene", () => gameDb.SetLoadScene ("LevelScene"))) {
				Assert.NotEqual ("", Play.Get<Text> ("tip").text);
				// LoadScene holds for about three seconds: the stored scene has not loaded at 2.9
				// s but has by 3.1 s.
				play.Do ("wait 2.9");
				Assert.DoesNotContain ("[scene] LevelScene", play.Output);
				play.Do ("wait 0.2");
				Assert.Contains ("[scene] LevelScene", play.Output);
			}
			using (var play = new Play ("LoadScene", () => gameDb.SetLoadScene ("LevelScene"))) {
				// BoostNext goes through the "loading" scene, which fills a titled tip with an
				// image before it opens the stored scene.
				play.Do ("click BoostNext", "wait 0.1");
				Assert.Contains ("[scene] loading", play.Output);
				Assert.StartsWith ("Smash The ", Play.Get<Text> ("tipTitle").text);
				Assert.StartsWith ("tip", Play.Get<Image> ("tipImage").sprite.name);
				Assert.NotEqual ("", Play.Get<Text> ("LoadingTips").text);
				play.Do ("wait 3");
				Assert.Contains ("[scene] LevelScene", play.Output);
			}
		}

		[Theory]
		[InlineData (23, "5 nutro", true, 10)]
		[InlineData (27, "2 nutro 4 auto 3 shields", false, 750)]
		[InlineData (4, "click Nutro", false, 200)]
		[InlineData (8, "click AutoTrans", false, 250)]
		[InlineData (13, "click Shield", true, 5)]
		[InlineData (15, "click HeadStart", false, 400)]
		public void AGoalOfPowerUpsCompletesItsMissionOnce (int n, string goal, bool gems, int reward)
		{
			// One boost of each kind is given, so the power-up buttons used as goal steps have
			// something to spend.
			using (var play = Mission (n, () => {
				gameDb.setNutropowerBoost (1);
				gameDb.setAutoTransformBoost (1);
				gameDb.setshieldBoost (1);
			})) {
				// Mission 27 needs all three counts: with shields at 2 of 3 a wait must leave it
				// open, and only the third shield completes it.
				if (goal == "2 nutro 4 auto 3 shields") {
					Missions.NutroCnt = 2;
					Missions.AutoCnt = 4;
					Missions.sheildBoostCnt = 2;
					play.Do ("wait 0.1");
					Assert.Equal ("true", PlayerPrefs.GetString ("Level27"));
					Missions.sheildBoostCnt = 3;
				}
				if (goal == "5 nutro") Missions.NutroCnt = 5;
				// A goal beginning "click" is its own completing step; counter goals are met by
				// the plain wait that Completes takes.
				Completes (play, n, gems, reward, goal.StartsWith ("click") ? goal : "wait 0.1");
			}
		}

		[Fact]
		public void DistanceWithoutCoinsCountsFromTheLastFoodAndDistanceAsAnAnimalOnlyAsThatAnimal ()
		{
			using (var play = Mission (9)) {
				// CoinDist counts metres since the last food, so from is the distance where that
				// count began; a second later the two still agree within 0.5 m.
				float from = Ga.distance - Missions.CoinDist;
				play.Do ("wait 1");
				Assert.Equal (Ga.distance - from, Missions.CoinDist, 0.5f);
				// Food placed 3 units ahead of the player is reached within half a second, which
				// sets the count back to between 0 and 4 m.
				UnityEngine.Object.Instantiate (GameWorld.instance.rabbitFood, Controller.instace.transform.position + new Vector3 (0f, 0f, 3f), Quaternion.identity);
				play.Do ("wait 0.5");
				Assert.InRange (Missions.CoinDist, 0f, 4f);
				// The counter jumps to 499, so the wait in Completes carries the mission over its
				// goal.
				Missions.CoinDist = 499f;
				Completes (play, 9, true, 4);
			}
			using (var play = Mission (11)) {
				play.Do ("wait 1");
				// Mission 11 counts only while the player is a deer: before the Deer click the
				// count stays at 0.
				Assert.Equal (0f, Missions.CoinDist);
				play.Do ("click Deer", "wait 0.1");
				float from = Ga.distance - Missions.CoinDist;
				play.Do ("wait 1");
				Assert.Equal (Ga.distance - from, Missions.CoinDist, 0.5f);
				Missions.CoinDist = 1199f;
				Completes (play, 11, false, 300);
			}
		}

		[Fact]
		public void AMissionDoneBeforeAndReplayedPaysNothing ()
		{
			// Final level 3 means mission 2 was finished before, so meeting its goal again with
			// 300 coins pays no gems, does not end the level and leaves the final level at 3.
			using (var play = Mission (2, () => gameDb.setFinalLevel (3))) {
				Ga.coin = 300;
				play.Do ("wait 0.5");
				Assert.Equal (0, gameDb.getTotalGems ());
				Assert.False (Missions.levelEndActivate);
				Assert.Equal (3, gameDb.getFinalLevel ());
			}
		}

		[Fact]
		public void LevelModeRaisesTheLevelEveryLevelValMetresWithTheNotification ()
		{
			// Level mode starts at level 1 with 300 m per level. At 298 m it is still level 1;
			// half a second later it is level 2, and the next threshold becomes 600 m, past which
			// level 3 follows.
			using (var play = new Play ("MyGamePlay", () => { gameDb.setMode ("level"); GameData.SaveTutorial ("false"); }).Do ("wait 12.5")) {
				Ga.ageless = true;
				Assert.Equal ("Level 1", Label ("DisplayMission"));
				while (Ga.distance < 298f) play.Do ("wait 0.1");
				Assert.Equal (1, gameDb.getLevel ());
				play.Do ("wait 0.5");
				Assert.Equal (2, gameDb.getLevel ());
				Assert.Equal (600, gameDb.getLevelVal ());
				Assert.Equal ("Level 2", Label ("DisplayMission"));
				Assert.Equal ("Congrats!-You Have Completed This Level", Label ("missionText"));
				play.Do ("wait 3");
				// The level notification hides again within three seconds.
				Assert.False (Shown ("missionNot"));
				while (Ga.distance < 601f) play.Do ("wait 0.1");
				Assert.Equal (3, gameDb.getLevel ());
			}
		}
	}
}
