/*
 * The mission list: missionManager (with infoSlide on the same object) over 30 mission tiles, ten
 * to a panel. Each tile holds what missionManager finds in it: banner1 (tick, the play Button, the
 * mission's Text2 and its reward "Text2 (1)", and a Close button), lock and txt. As the editor wired
 * them, a tile's click opens its banner and hides the other tiles (disabled), Close hides the banner
 * and shows them again (enabled); a locked tile is not interactable. load is the overlay shown on leaving.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static class MissionScreen
	{
		[Scene ("missionScreen", 4)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			GameObject manager = Kit.Obj ("missionManager");
			missionManager missions = manager.AddComponent<missionManager> ();
			infoSlide slide = manager.AddComponent<infoSlide> ();
			slide.infoScreen = true;
			slide.speed = 0.5f;
			slide.character = new Image[3];
			missions.character = new Button[30];
			for (int p = 0; p < 3; p++) {
				slide.character[p] = Kit.Image ("Missions" + (p * 10 + 1) + "-" + (p * 10 + 10), canvas);
				for (int i = p * 10; i < p * 10 + 10; i++) {
					Button tile = Kit.Button ("Mission" + (i + 1), slide.character[p].gameObject);
					GameObject banner = Kit.Ui ("banner1", tile.gameObject);
					Kit.Image ("tick", banner);
					Kit.Button ("Button", banner, "Play");
					Kit.Label ("Text2", banner);
					Kit.Label ("Text2 (1)", banner);
					Kit.Button ("Close", banner, missions, "enabled").onClick.AddListener (() => banner.SetActive (false));
					Kit.Image ("lock", tile.gameObject);
					Kit.Label ("txt", tile.gameObject);
					tile.onClick.AddListener (() => banner.SetActive (true));
					Kit.OnClick (tile, missions, "disabled", i);
					missions.character[i] = tile;
				}
			}
			missions.load = Kit.Label ("load", canvas, "Loading...", false).gameObject;
		}
	}
}
