/*
 * Drives the menu and side scenes through Play and checks saved gameDb counters, object positions,
 * scales and rotations, and the printed lines. The "scene" command switches scenes inside one
 * Play, so values saved in one scene carry into the next. One test sets the screen size through an
 * environment variable and clears it again in a finally block.
 */
using System;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class ScreenTests
	{
		/// <summary>
		/// Reads the world-space x position of the named object, which must exist.
		/// </summary>
		static float X (string name) { return Play.Find (name).transform.position.x; }

		[Fact]
		public void AnAchievementReachedInARunIsClaimedForItsGemsOnce ()
		{
			// After a short run, achievement 3 is already reached (value 1) and achievement 1 is
			// not (value 0).
			using (var play = new Play ("MyGamePlay", () => { gameDb.setTotalCoin (1500); gameDb.setTotalGems (3); })) {
				play.Do ("wait 0.1", "scene AboutScreen");
				Assert.Equal (1, gameDb.getAcheive3 ());
				Assert.Equal (0, gameDb.getAcheive1 ());
				// Claiming achievement 3 adds 5 gems (3 to 8), moves it to 2 and removes its
				// button, so the second click changes nothing. Claim24 then adds 10 (8 to 18).
				play.Do ("click Claim3");
				Assert.Equal (8, gameDb.getTotalGems ());
				Assert.Equal (2, gameDb.getAcheive3 ());
				Assert.Null (Play.Find ("Claim3"));
				play.Do ("click Claim3");
				Assert.Equal (8, gameDb.getTotalGems ());
				play.Do ("click Claim24");
				Assert.Equal (18, gameDb.getTotalGems ());
			}
		}

		[Fact]
		public void MedalsUnlockFromSavedCountsAndTheMedalButtonsCountAndOpenUrls ()
		{
			using (var play = new Play ("AboutScreen", () => {
				gameDb.setFbShareCound (9); gameDb.setInstallGame (4); gameDb.setLeaderBoardCound (14); gameDb.setFinalLevel (30);
				// Uses reflection to call setLevel1StarCound through setLevel10StarCound with 5
				// each.
				for (int i = 1; i <= 10; i++) typeof (gameDb).GetMethod ("setLevel" + i + "StarCound").Invoke (null, new object[] { 5 });
			})) {
				play.Do ("wait 0.1");
				// The seeded counts alone unlock medals 8 and 10 by the time the scene starts.
				Assert.Equal (new[] { 0, 0, 0, 0, 1, 0, 1 }, new[] { gameDb.getMedal2 (), gameDb.getMedal3 (), gameDb.getMedal5 (), gameDb.getMedal6 (), gameDb.getMedal8 (), gameDb.getMedal9 (), gameDb.getMedal10 () });
				// Share, OurGames, Rate and Like unlock medals 3, 5, 6 and 9 between them and
				// print their URLs; medal 2 stays locked.
				play.Do ("click MedalsTab", "click Share", "click OurGames", "click Rate", "click Like", "wait 0.1");
				Assert.Equal (new[] { 1, 1, 1, 1 }, new[] { gameDb.getMedal3 (), gameDb.getMedal5 (), gameDb.getMedal6 (), gameDb.getMedal9 () });
				Assert.Equal (0, gameDb.getMedal2 ());
				Assert.Contains ("[url] https://example.com/our-games", play.Output);
				Assert.Contains ("[url] market://details?id=" + lbConst.package_name, play.Output);
			}
		}

		[Fact]
		public void LbClickSignsInFirstThenReportsTheBestDistanceShowsTheBoardAndThePicture ()
		{
			using (var play = new Play ("LeaderBoard", () => { PlayGamesPlatform.Instance.SignOut (); GameData.SaveDistance (1234); })) {
				Assert.Null (Play.Get<Image> ("picture").sprite);
				play.Do ("click LbClick", "wait 0.1");
				// The range check needs the sign-in line to be found and to come before the score
				// report; if the report line is missing, the range is empty and the check fails.
				int signIn = play.Output.FindIndex (l => l.StartsWith ("[play games] signed in as"));
				int report = play.Output.IndexOf ("[play games] score 1234 reported to " + lbConst.leaderboard_animal_transformer_run_3d);
				Assert.InRange (signIn, 0, report - 1);
				Assert.Contains (play.Output, l => l.Contains ("leaderboard YOUR_LEADERBOARD_ID shown: 1.") && l.EndsWith (" 1234"));
				Assert.NotNull (Play.Get<Image> ("picture").sprite);
			}
		}

		[Fact]
		public void MenuAndResultsLeaderboardButtonsLoadTheLeaderboardTheResultsOneStoringThePlayTime ()
		{
			using (var play = new Play ("mainScreen")) {
				play.Do ("wait 0.1", "click Leaderboard");
				Assert.Equal ("[scene] LeaderBoard", play.Output.Last (l => l.StartsWith ("[scene]")));
			}
			using (var play = new Play ("MyGamePlay")) {
				play.Do ("wait 23.5", "click Leaderboard");
				// Clicking the results' Leaderboard button after the run ends stores the play time
				// in whole seconds under StartSec.
				Assert.InRange (int.Parse (PlayerPrefs.GetString ("StartSec")), 15, 23);
				Assert.Equal ("[scene] LeaderBoard", play.Output.Last (l => l.StartsWith ("[scene]")));
			}
		}

		[Fact]
		public void ASwipeSavesTheNextAnimalStopsAtTheFirstAndAColourSetsItsCostume ()
		{
			using (var play = new Play ("SelectScreen")) {
				// A left swipe saves animal 1, and after the slide Animal1 sits at x = 2 with
				// Animal0 pushed out to x = 20. Two right swipes from there stop at animal 0.
				play.Do ("swipe left", "wait 1");
				Assert.Equal (1, gameDb.getAnimals ());
				Assert.Equal (2f, X ("Animal1"));
				Assert.Equal (20f, X ("Animal0"));
				play.Do ("swipe right", "swipe right", "wait 0.1");
				Assert.Equal (0, gameDb.getAnimals ());
				play.Do ("swipe left", "scene ShopScreen");
				Assert.Null (Play.Find ("ColorList"));
				// In the shop, the colour picked for the animal saved by the last swipe sets the
				// texture on that animal's Part3.
				play.Do ("click ColorsTab", "click Red");
				Assert.Null (Play.Find ("CostumeList"));
				Assert.Equal ("Red3", Play.Find ("Part3").GetComponent<Renderer> ().sharedMaterial.mainTexture.name);
				Assert.Equal (new Vector3 (0.7f, 0.7f, 0.7f), Play.Find ("ColorsTab").transform.localScale);
			}
		}

		[Fact]
		public void AHelpSwipeMovesOnePanelOutAndTheNextInAndStopsAtTheEnds ()
		{
			using (var play = new Play ("HelpScreen")) {
				play.Do ("swipe left", "wait 1");
				// After one left swipe, page 1 has moved out to -806.2 and page 2 sits at 0, while
				// pages 3 and 4 wait at -1000; the pictures follow the same pattern.
				float[] pages = Enumerable.Range (1, 4).Select (i => Play.Get<Image> ("Page" + i).rectTransform.anchoredPosition.x).ToArray ();
				Assert.Equal (new[] { -806.2f, 0f, -1000f, -1000f }, pages);
				Assert.Equal (new[] { -20f, 0f, -100f }, new[] { X ("Picture1"), X ("Picture2"), X ("Picture3") });
				// Three more left swipes reach page 4 and stop there. The right swipe then brings
				// page 3 back to 0 and moves page 4 out to +806.2.
				play.Do ("swipe left", "swipe left", "swipe left", "swipe right", "wait 1");
				Assert.Equal (0f, Play.Get<Image> ("Page3").rectTransform.anchoredPosition.x);
				Assert.Equal (806.2f, Play.Get<Image> ("Page4").rectTransform.anchoredPosition.x);
				Assert.Equal (0f, X ("Picture3"));
			}
		}

		[Fact]
		public void SmallClickHandlersShowAndHideTheirObjectsOrPrint ()
		{
			using (var play = new Play ("HelpScreen")) {
				// Close and InfoButton swap which of HelpMenu and Pages is active, and Clock
				// prints a line starting "s  ".
				play.Do ("click Close");
				Assert.NotNull (Play.Find ("HelpMenu"));
				Assert.Null (Play.Find ("Pages"));
				play.Do ("click InfoButton", "click Clock");
				Assert.NotNull (Play.Find ("Pages"));
				Assert.Null (Play.Find ("HelpMenu"));
				Assert.StartsWith ("s  ", play.Output.Last ());
				play.Do ("scene AboutScreen", "click MedalsTab");
				Assert.Null (Play.Find ("Achievements"));
				play.Do ("click AchievementsTab");
				Assert.Null (Play.Find ("Medals"));
				play.Do ("scene ShopScreen", "click Custom");
				Assert.Contains ("podango", play.Output);
				GameObject tab = Play.Find ("CostumesTab");
				// The deactivated tab is reactivated within 0.02 s by the scene's own code.
				tab.SetActive (false);
				play.Do ("wait 0.02");
				Assert.True (tab.activeSelf);
			}
		}

		[Fact]
		public void SquareScreensGetTheirScaleOrPlaceAndEffectsTurnScrollAndMove ()
		{
			// The screen size and the mouse position are set in the before callback because the
			// host reads them when it starts. Clearing the variable in finally restores the
			// default screen for later tests even when an assertion throws.
			using (var play = new Play ("AboutScreen", () => { Environment.SetEnvironmentVariable ("GAME_SCREEN", "720x720"); Input.SetMouse (new Vector3 (360f, 360f, 0f)); })) {
				try {
					float z = Play.Find ("bg1").transform.position.z;
					play.Do ("wait 1");
					Assert.True (Play.Find ("bg1").transform.position.z > z);
					// On a square screen, About's panel and Select's animals are scaled to 0.8,
					// and Help's pages are placed at the screen centre.
					Assert.Equal (new Vector3 (0.8f, 0.8f, 1f), Play.Find ("Panel").transform.localScale);
					play.Do ("scene SelectScreen", "wait 1");
					Assert.Equal (0.8f, Play.Find ("Animals").transform.localScale.x);
					Assert.NotEqual (0f, Play.Find ("Podium").transform.eulerAngles.y);
					play.Do ("scene HelpScreen");
					Assert.Equal (new Vector3 (360, 360, 0), Play.Find ("Pages").transform.position);
					play.Do ("scene CurvedWorld", "wait 1", "swipe up");
					// After a second of CurvedWorld, the road texture has scrolled to an offset
					// between 0.9 and 1.2.
					Assert.InRange (Play.Find ("Road").GetComponent<Renderer> ().materials[0].mainTextureOffset.y, 0.9f, 1.2f);
					// The finger rests where a swipe starts; a swipe up leans 12 px right, and Mouse X is 0.1 a pixel.
					Assert.Equal (12 * 0.1f * Play.Get<MouseLook> ("Main Camera").sensitivityX, Play.Find ("Main Camera").transform.eulerAngles.y, 3);
				} finally {
					Environment.SetEnvironmentVariable ("GAME_SCREEN", null);
				}
			}
		}

		[Fact]
		public void TheAboutScreensBackgroundStripsLoopOneBehindTheOther ()
		{
			// After 120 s both strips are still within z = -98.1 to 0.1, so they loop rather than
			// drift.
			using (var play = new Play ("AboutScreen")) {
				play.Do ("wait 120");
				Assert.InRange (Play.Find ("bg1").transform.position.z, -98.1f, 0.1f);
				Assert.InRange (Play.Find ("bg2").transform.position.z, -98.1f, 0.1f);
			}
		}

		[Fact]
		public void RAndTheReloadButtonReloadTheScene ()
		{
			using (var play = new Play ("CurvedWorld")) {
				play.Do ("key a", "wait 1", "click Reload", "wait 0.1");
				Assert.Equal (0f, Play.Find ("Player").transform.position.z);
				play.Do ("key r");
				// The three load lines are the first load, the Reload button and the r key.
				Assert.Equal (3, play.Output.Count (l => l == "[scene] CurvedWorld"));
			}
		}

		[Fact]
		public void CurvedWorldLanesFollowAAndDAndSpawnedAnimalsMoveAndGo ()
		{
			using (var play = new Play ("CurvedWorld")) {
				// In CurvedWorld the lanes lie along z: "a" takes the player to -5 with the camera
				// following, and three "d" presses stop at +5.
				play.Do ("key a", "wait 1");
				Assert.InRange (Play.Find ("Player").transform.position.z, -5f, -4.9f);
				Assert.InRange (Play.Find ("Main Camera").transform.position.z, -5f, -4.5f);
				play.Do ("key d", "key d", "key d", "wait 1");
				Assert.InRange (Play.Find ("Player").transform.position.z, 4.9f, 5f);
				GameObject chunk = EngineLoop.Objects ().First (g => g.name.EndsWith ("(Clone)"));
				float x = chunk.transform.position.x;
				play.Do ("wait 0.5");
				// A spawned clone moves 5 units along x in 0.5 s. Within 10 s, six clones are
				// destroyed and none are left.
				Assert.Equal (x + 5f, chunk.transform.position.x, 2);
				play.Do ("wait 10");
				Assert.Equal (6, play.Output.Count (l => l.StartsWith ("[curved world]") && l.Contains ("(Clone) destroyed")));
				Assert.DoesNotContain (EngineLoop.Objects (), g => g.name.EndsWith ("(Clone)"));
			}
		}
	}
}
