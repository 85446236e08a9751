/*
 * The main menu (MenuControl with its labels, toggles, play, share, store, exit and leaderboard
 * buttons, the menu's music, ads, the board's button, ButtonManager's exit button and small
 * scripts) and the in-app screen (WP_InAppControl).
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	/// <summary>
	/// Builds the main menu and the in-app screen as placeholder objects, wiring MenuControl's
	/// fields and buttons and its helper scripts as the editor would. GameHost's static constructor
	/// finds both builders by their Scene attribute and registers them by Order. Most buttons go
	/// through Kit.Button with a target and a method name, which looks the method up by reflection
	/// at once. A renamed or missing method therefore throws MissingMethodException while the scene
	/// is built, not when it is clicked.
	/// </summary>
	static class MainScreen
	{
		[Scene ("mainScreen", 1)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			MenuControl menu = Kit.Add<MenuControl> ("MenuControl");
			Kit.Add<soundScript> ("soundScript");
			Kit.Add<mobilecoreAd> ("mobilecoreAd");

			menu.coin = Kit.Label ("coin", canvas);
			menu.crown = Kit.Label ("crown", canvas);
			Text level = Kit.Label ("Level", canvas);
			level.gameObject.AddComponent<updateCurrentLevel> ();
			menu.Level = level.gameObject;
			menu.Sound = Kit.Toggle ("Sound", canvas);
			menu.tutTog = Kit.Toggle ("Tutorial", canvas);

			Kit.Button ("PlayLevel", canvas, menu, "playWithLevel");
			Kit.Button ("PlayMission", canvas, menu, "playWithMission");
			Kit.Button ("Share", canvas, menu, "shareIntent");
			// The string argument makes Kit.Method look for an Onclick taking one parameter, and
			// each click passes this store address to it.
			Kit.Button ("Rate", canvas, menu, "Onclick", "market://details?id=" + lbConst.package_name);
			Kit.Add<clickUrl> ("MoreGames", canvas).url = "https://play.google.com/store/apps/developer?id=YOUR_DEVELOPER_ID";
			Kit.Button ("AdFree", canvas, menu, "Adfree");
			Kit.Button ("Quit", canvas, menu, "appExit");
			Kit.Button ("ExitButton", canvas, Kit.Add<ButtonManager> ("ButtonManager"), "ExitPressed");

			// Two buttons lead to the leaderboard: LB calls leaderBoardControll.LbClick directly,
			// while Leaderboard calls MenuControl.LBFunc.
			leaderBoardControll board = Kit.Add<leaderBoardControll> ("leaderBoardControll");
			Kit.Button ("LB", canvas, board, "LbClick");
			Kit.Button ("Leaderboard", canvas, menu, "LBFunc");
			Kit.Image ("userImage", canvas).gameObject.AddComponent<loadImageUrl> ();
			logButtonManager login = Kit.Add<logButtonManager> ("logButtonManager");
			login.Buttons = new[] { Kit.Button ("Login", canvas).gameObject, Kit.Label ("NickName", canvas).gameObject };

			GameObject store = Kit.Ui ("Store", canvas);
			Kit.Label ("storeCoin", store).gameObject.AddComponent<updateCurrentCoin> ();
			Kit.Label ("storeCrown", store).gameObject.AddComponent<UpgradeCurrentToken> ();
			// Kit.Button without a target adds no listener, so the store buttons only reach
			// MenuControl as fields.
			menu.COIN_5000 = Kit.Button ("COIN_5000", store);
			menu.COIN_10000 = Kit.Button ("COIN_10000", store);
			menu.COIN_30000 = Kit.Button ("COIN_30000", store);
			menu.COIN_50000 = Kit.Button ("COIN_50000", store);
			menu.TOKEN_500 = Kit.Button ("TOKEN_500", store);
			menu.TOKEN_1000 = Kit.Button ("TOKEN_1000", store);

			// The exit canvas and its ExitScreen both start inactive, so GameHost.Find, which only
			// sees active objects, reaches Yes after a script activates them.
			GameObject exit = Kit.Canvas ("Exit");
			exit.SetActive (false);
			menu.Exit = exit.GetComponent<Canvas> ();
			menu.ExitScreen = Kit.Ui ("ExitScreen", exit, false);
			Kit.Button ("Yes", menu.ExitScreen, menu, "yesFunction");

			AudioSource music = Kit.Add<AudioSource> ("Music");
			music.loop = true;
			music.gameObject.AddComponent<VolumeManager> ().slides = Kit.Ui ("Volume", canvas).AddComponent<Slider> ();

			menuAnimation animal = Kit.Add<menuAnimation> ("menuAnimal");
			animal.gameObject.AddComponent<Animation> ();
			animal.anim = new[] { "run", "idle", "look" };
			RandomGentrate tips = Kit.Add<RandomGentrate> ("RandomGentrate");
			tips.tips = new[] { Kit.Label ("tip1", canvas, "Tip 1").gameObject, Kit.Label ("tip2", canvas, "Tip 2").gameObject, Kit.Label ("tip3", canvas, "Tip 3").gameObject };
		}

		[Scene ("InAppScreen", 2)]
		static void BuildInApp ()
		{
			GameObject canvas = Kit.Canvas ();
			WP_InAppControl inApp = Kit.Add<WP_InAppControl> ("WP_InAppControl");
			// Home and Play get no listener here either; WP_InAppControl only receives them as
			// fields.
			inApp.Home = Kit.Button ("Home", canvas);
			inApp.Play = Kit.Button ("Play", canvas);
		}
	}
}
