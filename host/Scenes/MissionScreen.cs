/*
 * The mission list: missionManager (with infoSlide on the same object) over 30 mission tiles, ten
 * to a panel. Each tile holds what missionManager finds in it: banner1 (tick, the play Button, the
 * mission's Text2 and its reward "Text2 (1)"), lock and txt. A tile's click opens its banner, as
 * the editor wired it; a locked tile is not interactable. load is the overlay shown on leaving.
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
					Kit.Image ("lock", tile.gameObject);
					Kit.Label ("txt", tile.gameObject);
					tile.onClick.AddListener (() => banner.SetActive (true));
					missions.character[i] = tile;
				}
			}
			missions.load = Kit.Label ("load", canvas, "Loading...", false).gameObject;
		}
	}
}
