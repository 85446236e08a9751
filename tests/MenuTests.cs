/*
 * Drive the main menu and the in-app store screen through Play sessions. Each session opens a
 * scene, optionally seeding saved values in a before action, and runs text commands such as
 * "wait", "click", "key" and "scene". It then checks label text, values saved through gameDb and
 * GameData, the lines the stubs print into Output ("[scene]", "[popup]", Java calls) and the
 * host's quit flag. Paid stands in for the store's reply by dispatching a successful purchase
 * result straight to the billing manager's listeners.
 */
using System;
using System.Linq;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class MenuTests
	{
		static Play Menu (string scene = "mainScreen", Action before = null) { return new Play (scene, before); }

		/// <summary>The store's answer to a paid purchase: only a test sends it.</summary>
		static void Paid (string sku)
		{
			// A BillingResult with OK and a template that holds only the SKU is enough for the
			// menu to pay out: in the test below, coins_5000 adds 5000 coins and tokens_500 adds
			// 500 crowns.
			AndroidInAppPurchaseManager.instance.dispatch (AndroidInAppPurchaseManager.ON_PRODUCT_PURCHASED,
				new BillingResult (BillingResult.OK, "Purchase successful.", new GooglePurchaseTemplate { SKU = sku }));
		}

		[Fact]
		public void MenuShowsSavedTotalsSharesTheBestDistanceAndQuitsFromTheExitScreen ()
		{
			using (var play = Menu (before: () => { gameDb.setTotalCoin (1234); gameDb.setTotalGems (56); GameData.SaveDistance (789); })) {
				// The short wait lets the menu fill its labels from the seeded totals before they
				// are read.
				play.Do ("wait 0.1");
				Assert.Equal ("1234", Play.Get<Text> ("coin").text);
				Assert.Equal ("56", Play.Get<Text> ("crown").text);
				play.Do ("click Share");
				// The Android stub prints every Java call, so the share text with the saved best
				// distance (789) shows up in Output.
				Assert.Contains (play.Output, l => l.Contains ("putExtra") && l.Contains ("Reached 789M so far."));
				Assert.Null (Play.Find ("ExitScreen"));
				play.Do ("key escape");
				Assert.NotNull (Play.Find ("ExitScreen"));
				play.Do ("click Yes");
				Assert.True (play.Host.Quit);
			}
		}

		[Fact]
		public void ButtonManagersExitButtonQuits ()
		{
			using (var play = Menu ()) {
				play.Do ("click ExitButton");
				Assert.True (play.Host.Quit);
			}
		}

		[Fact]
		public void PlayButtonsSaveTheModeAndLoadTheirScene ()
		{
			using (var play = Menu ()) {
				play.Do ("wait 0.1", "click PlayLevel");
				Assert.Equal ("level", gameDb.getMode ());
				Assert.Contains ("[scene] MyGamePlay", play.Output);
				// "scene mainScreen" reloads the menu, so the second button is clicked on a fresh
				// screen in the same session.
				play.Do ("scene mainScreen", "wait 0.1", "click PlayMission");
				Assert.Equal ("mission", gameDb.getMode ());
				Assert.Contains ("[scene] missionScreen", play.Output);
			}
		}

		[Fact]
		public void FirstRunSavesTheDefaultsAndTheTogglesSaveTheirSettings ()
		{
			using (var play = Menu ()) {
				play.Do ("wait 0.1");
				Assert.Equal ("true", GameData.LoadTutorial ());
				Assert.Equal ("true", GameData.LoadSound ());
				Assert.Equal (1f, Play.Get<Slider> ("Volume").value);
				play.Do ("click Sound", "click Tutorial");
				Assert.Equal ("false", GameData.LoadSound ());
				Assert.Equal ("false", GameData.LoadTutorial ());
			}
			// A second session with sound and tutorial saved off: both toggles load off and the
			// volume reads 0 rather than the first-run 1.
			using (var play = Menu (before: () => { GameData.SaveSound ("false"); GameData.SaveTutorial ("false"); })) {
				play.Do ("wait 0.1");
				Assert.False (Play.Get<Toggle> ("Sound").isOn);
				Assert.False (Play.Get<Toggle> ("Tutorial").isOn);
				Assert.Equal (0f, gameDb.getVolume ());
			}
		}

		[Fact]
		public void StoreButtonGetsAnUnpaidPurchaseAndTheInAppScreenGoesHome ()
		{
			using (var play = Menu ()) {
				play.Do ("wait 0.1", "click COIN_5000");
				Assert.Contains (play.Output, l => l.StartsWith ("[popup] Purchase Failed"));
				Assert.Equal (0, gameDb.getTotalCoin ());
			}
			using (var play = Menu ("InAppScreen")) {
				play.Do ("wait 0.1", "click Home");
				Assert.Contains ("[scene] mainScreen", play.Output);
			}
		}

		[Fact]
		public void PaidPurchasesAddCoinsOrCrownsOrSaveAdFreeWithSuccess ()
		{
			using (var play = Menu ()) {
				play.Do ("wait 0.1");
				Paid ("coins_5000");
				Paid ("tokens_500");
				Paid ("ad_free");
				Assert.Equal (5000, gameDb.getTotalCoin ());
				Assert.Equal (500, gameDb.getTotalGems ());
				Assert.Equal ("true", gameDb.getAdFree ());
				Assert.Contains ("[popup] Success: 5000 Coins added successfully [Ok]", play.Output);
				// One Success popup per purchase, so three purchases give exactly three.
				Assert.Equal (3, play.Output.Count (l => l.StartsWith ("[popup] Success")));
			}
		}
	}
}
