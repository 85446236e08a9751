/*
 * Drives the MyGamePlay run through the Play helper and checks the results: each test starts a
 * fresh game, optionally seeding saved values in a callback that runs before the scene loads, then
 * issues wait, click, key, swipe and send commands. Results are read from the static GameAttribute
 * and Controller singletons, from UI labels, from the gameDb and GameData saved values, and from
 * the printed output lines. Ahead places a chosen world prefab a set distance in front of the
 * hero, so a collision can be timed from the 10 m/s speed. Disposing each Play fails the test if
 * any output line starts with "[error]".
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	/// <summary>The run (MyGamePlay): the intro takes about 12 s, then the rabbit runs along +z at 10 m/s.</summary>
	public class RunTests
	{
		/// <summary>
		/// The 12.5 s wait covers the roughly 12 s intro with half a second to spare, so the
		/// returned Play is already in the running phase. The before callback runs ahead of the
		/// scene load, so any values it saves are what the game reads when it starts.
		/// </summary>
		static Play Run (Action before = null) { return new Play ("MyGamePlay", before).Do ("wait 12.5"); }
		/// <summary>
		/// Both this and Hero read static instances that only point at the current run after a Play
		/// has been constructed, so they are read inside the using blocks.
		/// </summary>
		static GameAttribute Ga { get { return GameAttribute.gameAttribute; } }
		static Controller Hero { get { return Controller.instace; } }
		/// <summary>
		/// This and Shown go through GameHost.Find; Label needs the object to exist, while Shown
		/// turns a missing object into false.
		/// </summary>
		static string Label (string name) { return Play.Get<Text> (name).text; }
		static bool Shown (string name) { return Play.Find (name) != null; }

		/// <summary>Clears the laid hurdles and puts a copy of one of the world's prefabs on the player's lane, z metres ahead.</summary>
		static GameObject Ahead (Func<GameWorld, GameObject> prefab, float z)
		{
			// Clearing the generated hurdles first means the object placed next is the only thing
			// the hero meets on this stretch.
			GameWorld.instance.NullObjects ();
			// The clone is offset only along z from the hero, so it stays in the hero's current
			// lane. At 10 m/s, 3 m ahead is reached in about 0.3 s, which is why a 0.5 s wait
			// follows; 6 m leaves time for a swipe up to act before contact. The clone is returned
			// so a test can check activeSelf afterwards.
			return (GameObject)UnityEngine.Object.Instantiate (prefab (GameWorld.instance), Hero.transform.position + new Vector3 (0f, 0f, z), Quaternion.identity);
		}

		[Fact]
		public void ARunStartedFromTheMenuRunsChangesLanesJumpsAndTransforms ()
		{
			// Saving the tutorial flag as "false" before the menu loads keeps the run from
			// stopping for hints, unlike the first-run tutorial test.
			using (var play = new Play ("mainScreen", () => GameData.SaveTutorial ("false"))) {
				play.Do ("wait 0.1", "click PlayLevel", "wait 12.5");
				Assert.Contains ("[exploder] Rock4A explodes", play.Output);
				// In level mode the Distance label reads metres, then '/', then the target (for
				// example "0/300M"), so the first part of the split is the metres run.
				int metres = int.Parse (Label ("Distance").Split ('/')[0]);
				play.Do ("wait 1");
				// One second at 10 m/s adds about 10 m, and the range of 9 to 11 allows for frame
				// rounding.
				Assert.InRange (int.Parse (Label ("Distance").Split ('/')[0]), metres + 9, metres + 11);
				// The lanes sit at x = -1.75, 0 and 1.75: "a" moves one lane left, the right swipe
				// returns to the centre and "d" moves on to the right lane. The comparisons are to
				// one decimal place.
				play.Do ("key a", "wait 0.5");
				Assert.Equal (-1.75f, Hero.transform.position.x, 1);
				play.Do ("swipe right", "wait 0.5", "key d", "wait 0.5");
				Assert.Equal (1.75f, Hero.transform.position.x, 1);
				play.Do ("swipe up", "wait 0.1");
				Assert.True (Hero.transform.position.y > 0.3f);
				// The one-second wait lets the jump land before the transform buttons are used.
				play.Do ("wait 1", "click Deer", "wait 0.1");
				Assert.True (Shown ("DEER") && !Shown ("RABBIT"));
				play.Do ("click Rhino", "wait 0.1", "key w");
				Assert.True (Shown ("RHINO") && Hero.DashFlag && Shown ("DustEffect"));
			}
		}

		[Fact]
		public void ATurnWallTurnsTheRunAndTheSpeedRisesInSteps ()
		{
			// Ga.ageless is set right after the intro, before the 23 s stretch of generated track
			// that must pass for the turn wall to be reached.
			using (var play = Run (() => GameData.SaveTutorial ("false"))) {
				Ga.ageless = true;
				play.Do ("wait 23");
				Assert.Equal (Controller.MOVING_LEFT, Hero.moveStyle);
				// Moving left shows up as a yaw of 270 degrees, and the speed is 11 rather than
				// the starting 10 because it has risen in 0.5 steps by this point.
				Assert.Equal (270f, Hero.transform.eulerAngles.y, 1);
				Assert.Equal (11f, Ga.speed);
			}
		}

		[Fact]
		public void FoodOfTheRightAnimalScoresAndTheWrongGoesToTheDustbin ()
		{
			// Seeding 10 coins makes both changes visible. Food matching the rabbit adds to Score
			// and takes the coins to 11; deer food eaten by the rabbit adds to decScore and takes
			// them back to 10.
			using (var play = Run (() => gameDb.setTotalCoin (10))) {
				Ahead (w => w.rabbitFood, 3f);
				play.Do ("wait 0.5");
				Assert.Equal ("1", Label ("Score"));
				Assert.Equal (11, gameDb.getTotalCoin ());
				Assert.True (Shown ("EatEffect(Clone)"));
				GameObject acorn = Ahead (w => w.deerFood, 3f);
				play.Do ("wait 0.5");
				Assert.Equal ("1", Label ("decScore"));
				Assert.Equal (10, gameDb.getTotalCoin ());
				// A second later the wrongly eaten acorn has been deactivated and the eat effect
				// clone is gone.
				play.Do ("wait 1");
				Assert.False (acorn.activeSelf);
				Assert.False (Shown ("EatEffect(Clone)"));
			}
		}

		[Fact]
		public void AHurdleCostsTheLifeUnlessADashingRhinoSmashesIt ()
		{
			using (var play = Run ()) {
				// As a rhino with a barrel 6 m ahead, the swipe up smashes it: the barrel is
				// deactivated and the life stays at 1.
				play.Do ("click Rhino", "wait 0.1");
				GameObject barrel = Ahead (w => w.barrel, 6f);
				play.Do ("swipe up", "wait 0.5");
				Assert.False (barrel.activeSelf);
				Assert.Equal (1, Ga.life);
				play.Do ("wait 1");
				// With no swipe this time, the barrel 3 m ahead costs the only life and shows the
				// blood effect, which goes away within 2 s.
				Ahead (w => w.barrel, 3f);
				play.Do ("wait 0.5");
				Assert.Equal (0, Ga.life);
				Assert.True (Shown ("RhinoBlood(Clone)"));
				play.Do ("wait 2");
				Assert.False (Shown ("RhinoBlood(Clone)"));
			}
		}

		[Fact]
		public void AJumpingDeerCountsTheFireAndADashingRhinoTheBarrelTowardsTheirAchievements ()
		{
			// Each count is seeded one below a threshold: a cleared fire jump takes 74 to 75 and
			// prints achievement 13, and a smashed barrel takes 99 to 100 and prints achievement
			// 14.
			using (var play = Run (() => { gameDb.setfireJumpCound (74); gameDb.setBarriesCound (99); })) {
				play.Do ("click Deer");
				Ahead (w => w.jumpHurdle, 6f);
				play.Do ("swipe up", "wait 1");
				Assert.Equal (75, gameDb.getfireJumpCound ());
				Assert.Contains ("achieve 13", play.Output);
				play.Do ("click Rhino");
				Ahead (w => w.barrel, 6f);
				play.Do ("swipe up", "wait 1");
				Assert.Equal (100, gameDb.getBarriesCound ());
				Assert.Contains ("achieve 14", play.Output);
				play.Do ("click Deer");
				// Without a swipe the deer runs into the hurdle, so the life is lost and the fire
				// count stays at 75; only cleared hurdles count.
				Ahead (w => w.jumpHurdle, 3f);
				play.Do ("wait 1");
				Assert.Equal (0, Ga.life);
				Assert.Equal (75, gameDb.getfireJumpCound ());
			}
		}

		[Fact]
		public void HurdlesAheadStirAndTheRhinoBeatsACreature ()
		{
			using (var play = Run ()) {
				// At 20 m the box is 2 s away, so the animation already playing after 0.1 s comes
				// from the hurdle reacting to the hero being ahead of it, not from any contact.
				GameObject board = Ahead (w => w.box, 20f);
				play.Do ("wait 0.1");
				Assert.Equal ("CoinAnimation", board.GetComponent<Animation> ().Playing);
				GameObject arrow = Ahead (w => w.movingHurdle, 24f);
				// A yaw of 180 turns the moving hurdle to face -z, towards the hero, so its own z
				// drops by more than 2 m within 0.5 s. Both objects are then destroyed so they
				// cannot hit the hero later.
				arrow.transform.eulerAngles = new Vector3 (0f, 180f, 0f);
				float z = arrow.transform.position.z;
				play.Do ("wait 0.5");
				Assert.True (arrow.transform.position.z < z - 2f);
				UnityEngine.Object.Destroy (arrow);
				UnityEngine.Object.Destroy (board);
				play.Do ("click Rhino");
				// The creature is 15 m ahead, which takes 1.5 s at 10 m/s. It idles at first and
				// plays "dead" once the rhino reaches it in the 1.6 s that follow, and the hero
				// keeps its life.
				GameObject wolf = Ahead (w => w.creature, 15f);
				play.Do ("wait 0.1");
				Assert.Equal ("idle", wolf.GetComponent<Animation> ().Playing);
				play.Do ("wait 1.5");
				Assert.Equal ("dead", wolf.GetComponent<Animation> ().Playing);
				Assert.Equal (1, Ga.life);
			}
		}

		[Fact]
		public void AutoTransformTurnsIntoTheFoodsAnimalAndPraiseComesPastLevelThree ()
		{
			// One auto-transform boost is seeded along with level 4, which is past three, and a
			// level value of 300.
			using (var play = Run (() => { gameDb.setAutoTransformBoost (1); gameDb.setLevel (4); gameDb.setLevelVal (300); })) {
				play.Do ("click AutoTrans", "wait 0.1");
				Assert.Equal (0, gameDb.getAutoTransformBoost ());
				// With auto-transform on, deer food ahead turns the rabbit into a deer, and the
				// food scores 3.
				Ahead (w => w.deerFood, 6f);
				play.Do ("wait 0.5");
				Assert.Equal (Controller.Animal.Deer, Hero.animal);
				Assert.Equal ("3", Label ("Score"));
				Ahead (w => w.msgAlert, 3f);
				play.Do ("wait 0.5");
				// The praise object is found by its DestroyOnFadeCompletion component. Sending it
				// FadeCompleted destroys it, and Assert.False passes because a destroyed Unity
				// object converts to false.
				GameObject praise = GameObject.FindObjectOfType<DestroyOnFadeCompletion> ().gameObject;
				play.Do ("send " + praise.name + " FadeCompleted");
				Assert.False (praise);
			}
		}

		[Fact]
		public void DeathOffersAReviveThenTheResultsShowGameOverAndRetryRunsAgain ()
		{
			// Here no input is given and the run is left alone, so the life is gone by 19 s. The
			// revive screen appears within 2 s and closes by itself 2.5 s later.
			using (var play = new Play ("MyGamePlay")) {
				play.Do ("wait 19");
				Assert.Equal (0, Ga.life);
				play.Do ("wait 2");
				Assert.True (Shown ("ReviveScreen"));
				play.Do ("wait 2.5");
				Assert.False (Shown ("ReviveScreen"));
				Assert.Equal ("GAMEOVER", Label ("GameOverText"));
				// CurDist is the truncated distance followed by "M". Best matches it because the
				// fresh settings file holds no earlier best, and the same value has been saved.
				Assert.Equal ((int)Ga.distance + "M", Label ("CurDist"));
				Assert.Equal (Label ("CurDist"), Label ("Best"));
				Assert.Equal ((int)Ga.distance, GameData.LoadDistance ());
				play.Do ("click retry");
				Assert.False (Shown ("GameoverScreen"));
				// Retry resets the label to "0/300M", and after the 7 s wait the new run is moving
				// with its life back at 1.
				Assert.Equal ("0/300M", Label ("Distance"));
				play.Do ("wait 7");
				Assert.True (Ga.distance > 0f && Ga.life == 1);
			}
		}

		[Fact]
		public void AReviveCostsTenCrownsAndFewerShowTheAlert ()
		{
			// Twelve gems cover one revive: 12 - 10 = 2. The first revive restores the life and
			// the camera follow, while the second death, with only 2 gems, shows the Alert and
			// takes nothing.
			using (var play = Run (() => { gameDb.setTotalGems (12); GameData.SaveDistance (1000); })) {
				Ahead (w => w.jumpHurdle, 3f);
				play.Do ("wait 2.5", "click Revive", "wait 2");
				Assert.Equal (2, gameDb.getTotalGems ());
				Assert.False (Shown ("ReviveScreen"));
				Assert.Equal (1, Ga.life);
				Assert.True (Hero.startCameraFollow);
				Ahead (w => w.jumpHurdle, 3f);
				play.Do ("wait 2.5", "click Revive");
				Assert.True (Shown ("Alert"));
				Assert.Equal (2, gameDb.getTotalGems ());
				play.Do ("click AlertOk");
				Assert.Equal ("GAMEOVER", Label ("GameOverText"));
				// The shorter run leaves the seeded best of 1000 m in place. home1 saves
				// MainScreen as the scene to load and prints a LoadScene line.
				Assert.Equal ("1000M", Label ("Best"));
				play.Do ("click home1", "wait 0.1");
				Assert.Equal ("MainScreen", gameDb.GetLoadScene ());
				Assert.Contains ("[scene] LoadScene", play.Output);
			}
		}

		[Fact]
		public void TheAlertSellsCrownsUnpaidAndAPaidPurchaseRevives ()
		{
			using (var play = Run ()) {
				Ahead (w => w.jumpHurdle, 3f);
				// The fresh settings file starts at 0 gems, so Revive opens the Alert. Clicking
				// the 500-token item prints a failed-purchase popup and adds nothing.
				play.Do ("wait 2.5", "click Revive", "click TOKEN_500");
				Assert.Contains (play.Output, l => l.StartsWith ("[popup] Purchase Failed"));
				Assert.Equal (0, gameDb.getTotalGems ());
				// The test dispatches the purchase-success event itself. That event adds 500 and
				// pays for the pending revive, 0 + 500 - 10 = 490, then closes the Alert and
				// restores the life.
				AndroidInAppPurchaseManager.instance.dispatch (AndroidInAppPurchaseManager.ON_PRODUCT_PURCHASED,
					new BillingResult (BillingResult.OK, "Purchase successful.", new GooglePurchaseTemplate { SKU = "tokens_500" }));
				play.Do ("wait 2");
				Assert.Equal (490, gameDb.getTotalGems ());
				Assert.False (Shown ("Alert"));
				Assert.Equal (1, Ga.life);
			}
		}

		[Fact]
		public void PauseAndEscapeStopAndResumeTheRunWithTheStickeeAndResumeShowsTheBoosts ()
		{
			// In mission mode the Distance label shows only metres and "M", with no target.
			using (var play = Run (() => { gameDb.setMode ("mission"); gameDb.setAutoTransformBoost (1); })) {
				Assert.EndsWith ("M", Label ("Distance"));
				Assert.DoesNotContain ("/", Label ("Distance"));
				// While paused, the hero's z stays the same over a whole second. Pausing prints
				// ShowStickee and resuming prints HideStickee.
				play.Do ("click Pause", "wait 1");
				Assert.True (Shown ("PauseScreen") && Ga.pause);
				Assert.Contains ("[mobilecore] ShowStickee", play.Output);
				float z = Hero.transform.position.z;
				play.Do ("wait 1");
				Assert.Equal (z, Hero.transform.position.z);
				play.Do ("click Resume", "wait 0.5");
				Assert.False (Shown ("PauseScreen") || Ga.pause);
				Assert.Contains ("[mobilecore] HideStickee", play.Output);
				// After resume, AutoCount shows the seeded boost count of 1.
				Assert.Equal ("1", Label ("AutoCount"));
				// Escape toggles the pause both ways, and the last Stickee line shows the escape
				// resume also hides it.
				play.Do ("key escape");
				Assert.True (Shown ("PauseScreen") && Ga.pause);
				play.Do ("key escape");
				Assert.False (Shown ("PauseScreen") || Ga.pause);
				Assert.Equal ("[mobilecore] HideStickee", play.Output.Last (l => l.Contains ("Stickee")));
			}
		}

		[Fact]
		public void APowerUpSpendsItsBoostAndEndsWithTheSpeedBack ()
		{
			using (var play = Run (() => { gameDb.setshieldBoost (1); GameData.SaveTutorial ("false"); })) {
				// Activating the shield spends the saved boost, shows the shield and magnet,
				// raises the speed to 15 and disables the Nutro button.
				play.Do ("click Shield", "wait 0.1");
				Assert.Equal (0, gameDb.getshieldBoost ());
				Assert.True (Ga.PowerUpActive && Shown ("RabbitShield") && Shown ("magnet"));
				Assert.Equal (15f, Ga.speed);
				Assert.False (Play.Get<Button> ("Nutro").interactable);
				// The food is moved one lane to the right of the centred hero, yet it still scores
				// 3 while the magnet is shown.
				Ahead (w => w.rhinoFood, 4f).transform.position += new Vector3 (1.75f, 0f, 0f);
				play.Do ("wait 0.5");
				Assert.Equal ("3", Label ("Score"));
				play.Do ("wait 33");
				Assert.False (Ga.PowerUpActive);
				// Once the power-up ends, the speed is 10 plus 0.5 for each speed step counted so
				// far plus one; with countAddSpeed at 1 that gives 11.
				Assert.Equal (10f + (GameController.instace.countAddSpeed + 1) * 0.5f, Ga.speed);
				Assert.True (Play.Get<Button> ("Nutro").interactable);
			}
		}

		[Fact]
		public void AHeadStartRunsAtTheStartWhenTheTutorialIsOffAndARestartSpendsAMegaOne ()
		{
			// A headstart boost with the tutorial off starts the run in the car model at 16 m/s
			// and spends the boost.
			using (var play = new Play ("MyGamePlay", () => { gameDb.setHeadstartBoost (1); GameData.SaveTutorial ("false"); })) {
				play.Do ("wait 0.1");
				Assert.True (Shown ("RABBITCAR") && !Shown ("RABBIT"));
				Assert.Equal (0, gameDb.getHeadstartBoost ());
				Assert.Equal (16f, Ga.speed);
			}
			// The first Play is disposed before this one starts, so this run begins with its own
			// fresh settings. Of the two mega boosts, one goes at the start and the other on
			// Restart.
			using (var play = new Play ("MyGamePlay", () => { gameDb.setMegaheadstartBoost (2); GameData.SaveTutorial ("false"); })) {
				play.Do ("wait 0.1");
				Assert.True (Shown ("RHINOCAR") && gameDb.getMegaheadstartBoost () == 1);
				play.Do ("click Pause", "click Restart", "wait 0.1");
				Assert.Equal (0, gameDb.getMegaheadstartBoost ());
			}
		}

		[Fact]
		public void AFirstRunFromTheMenuPlaysTheTutorialHintByHintToTheBarrelsAndTheNextRunHasNoHint ()
		{
			// Nothing is seeded here, so this is a first run: it pauses at each hint until
			// helpOkBut is clicked, and the hints come in the order asserted.
			using (var play = new Play ("mainScreen")) {
				play.Do ("wait 0.1", "click PlayLevel", "wait 18");
				Assert.Equal ("COLLECT CARROTS WITH RABBIT", Label ("helpOkText"));
				Assert.True (Ga.pause && Shown ("RabbitClick") && !Shown ("SwipeUp"));
				play.Do ("click helpOkBut", "wait 1");
				Assert.False (Ga.pause || Shown ("helpOkBut"));
				play.Do ("wait 2.5");
				Assert.Equal ("TRANSFORM TO DEER AND SWIPE UP TO JUMP", Label ("helpOkText"));
				Assert.True (Ga.pause && Shown ("DeerClick") && Shown ("SwipeUp"));
				play.Do ("click Deer", "click helpOkBut", "swipe up", "wait 3.5");
				Assert.Equal ("COLLECT ACRONS WITH DEER ", Label ("helpOkText"));
				play.Do ("click helpOkBut", "wait 4");
				Assert.Equal ("TRANSFORM TO DEER AND SWIPE UP TO JUMP", Label ("helpOkText"));
				play.Do ("click helpOkBut", "swipe up", "wait 3.5");
				Assert.Equal ("COLLECT DRAGON FRUITS WITH RHINO", Label ("helpOkText"));
				// The saved tutorial flag is still "true" at the dragon-fruit hint and reads
				// "false" by the last hint. The restart that follows shows no hint over 20 s.
				Assert.Equal ("true", GameData.LoadTutorial ());
				play.Do ("click Rhino", "click helpOkBut", "wait 3");
				Assert.Equal ("TRANSFORM TO RHINO AND SWIPE UP TO DASH", Label ("helpOkText"));
				Assert.True (Ga.pause && Shown ("RhinoClick") && Shown ("SwipeUp"));
				Assert.Equal ("false", GameData.LoadTutorial ());
				play.Do ("click helpOkBut", "swipe up", "wait 1");
				Assert.Equal (1, Ga.life);
				play.Do ("click Pause", "click Restart", "wait 20");
				Assert.False (Ga.pause || Shown ("helpOkBut"));
			}
		}

		[Fact]
		public void MusicAndEffectsPlayOnlyWithSoundOnAndTheToggleSavesItForTheRestartsIntro ()
		{
			// With the sound saved as "false", the bgm source is not playing and a jump leaves the
			// count of clips played at a point unchanged.
			using (var play = Run (() => GameData.SaveSound ("false"))) {
				Assert.False (Play.Get<AudioSource> ("bgm").isPlaying);
				int played = AudioSource.ClipsPlayedAtPoint;
				play.Do ("key w", "wait 1");
				Assert.Equal (played, AudioSource.ClipsPlayedAtPoint);
				// The Sound toggle saves "true". After that, music and effects play, and the intro
				// after the restart prints the rockBlast sound.
				play.Do ("click Pause", "click Sound");
				Assert.Equal ("true", GameData.LoadSound ());
				play.Do ("click Resume", "key w");
				Assert.True (Play.Get<AudioSource> ("bgm").isPlaying);
				Assert.True (AudioSource.ClipsPlayedAtPoint > played);
				play.Do ("click Pause", "click Restart", "wait 12.5");
				Assert.Contains ("[sound] rockBlast", play.Output);
			}
		}

		[Fact]
		public void AnInterstitialIsRequestedAfterARunUnlessAdFree ()
		{
			// Each pass gets its own Play. The interstitial is created only when adFree is
			// "false", but onAdLoaded sets Adloaded in both passes.
			foreach (string adFree in new[] { "false", "true" })
				using (var play = Run (() => gameDb.saveAdFree (adFree))) {
					Ahead (w => w.jumpHurdle, 3f);
					play.Do ("wait 5", "click retry");
					Assert.Equal (adFree == "false", play.All.Contains ("AdMobPluginInterstitial.createIntestitialAd()"));
					play.Do ("send AdMobPluginInterstitial onAdLoaded ok");
					Assert.True (AdMobPluginInterstitial.instance.Adloaded);
				}
		}

		[Fact]
		public void TheLevelLabelTurnsToNextLevelAtTheLevelEnd ()
		{
			using (var play = Run ()) {
				Assert.Equal ("LEVEL", Label ("LevelLbl"));
				Assert.False (Play.Get<Animator> ("LevelAnim").enabled);
				// Calling EnableLevelEnd directly changes the label to "NXT LEVEL", enables the
				// level animator and clears isPlaying.
				GameControl.gc.EnableLevelEnd ();
				Assert.Equal ("NXT LEVEL", Label ("LevelLbl"));
				Assert.True (Play.Get<Animator> ("LevelAnim").enabled && !Ga.isPlaying);
			}
		}
	}
}
