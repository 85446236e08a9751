/*
 * The about screen: achievements with their claim buttons (claimButClick), medals (medalMaintain
 * with the medalClicks share, rate, our-games and like buttons), the two tabs that switch between
 * them (clickGameObject, clickGameObjects), a notification (NotfDisable), the panel that a square
 * screen scales (ScreenAdopt) and the moving background strips (stripMovement).
 */
using UnityEngine;

namespace Host
{
	static class AboutScreen
	{
		[Scene ("AboutScreen", 10)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			GameObject panel = Kit.Ui ("Panel", canvas);
			panel.AddComponent<ScreenAdopt> ().scale = new Vector3 (0.8f, 0.8f, 1f);

			GameObject achievements = Kit.Ui ("Achievements", panel);
			for (int i = 1; i <= 24; i++)
				Kit.Image ("Claim" + i, achievements).gameObject.AddComponent<claimButClick> ().state = (claimButClick.State)(i - 1);
			GameObject medals = Kit.Ui ("Medals", panel, false);
			Kit.Add<medalMaintain> ("medalMaintain");
			Medal ("Share", medals, medalClicks.State.FBSHARE, null);
			Medal ("Rate", medals, medalClicks.State.RATEME, "market://details?id=" + lbConst.package_name);
			Medal ("OurGames", medals, medalClicks.State.OURGAME, "https://example.com/our-games");
			Medal ("Like", medals, medalClicks.State.FBLIKE, "https://example.com/like-us");

			clickGameObject achievementsTab = Kit.Image ("AchievementsTab", canvas).gameObject.AddComponent<clickGameObject> ();
			achievementsTab.openGameObject = new[] { achievements };
			achievementsTab.invisiblegameObject = new[] { medals };
			clickGameObjects medalsTab = Kit.Image ("MedalsTab", canvas).gameObject.AddComponent<clickGameObjects> ();
			medalsTab.openGameObject = new[] { medals };
			medalsTab.invisiblegameObject = new[] { achievements };

			GameObject notification = Kit.Obj ("Notification");
			notification.AddComponent<NotfDisable> ();
			Kit.Obj ("Banner", notification).AddComponent<Animator> ();

			Kit.Add<stripMovement> ("stripMovement").bg = new[] { Strip ("bg1", -49f), Strip ("bg2", -98f) };
		}

		static void Medal (string name, GameObject parent, medalClicks.State state, string url)
		{
			medalClicks m = Kit.Image (name, parent).gameObject.AddComponent<medalClicks> ();
			m.state = state;
			m.Url = url;
		}

		static GameObject Strip (string name, float z)
		{
			GameObject go = Kit.Obj (name);
			go.transform.position = new Vector3 (0, -1, z);
			return go;
		}
	}
}
