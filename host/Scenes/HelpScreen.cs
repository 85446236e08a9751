/*
 * The help screen: the help pages that a swipe slides one at a time (infoSlide, UI images) with the
 * pictures beside them (infoManager, scene objects), the close and info buttons that switch between
 * the pages and the help menu (restInfoManager, infoButtonManager), a clock button (click), and the
 * pages' place on a square screen (ScreenAdopt3, worked out with Composition).
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static class HelpScreen
	{
		[Scene ("HelpScreen", 13)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			GameObject pages = Kit.Ui ("Pages", canvas);
			var images = new Image[4];
			for (int i = 0; i < images.Length; i++) images[i] = Kit.Image ("Page" + (i + 1), pages);
			infoSlide slide = Kit.Add<infoSlide> ("infoSlide");
			slide.character = images;
			slide.speed = 0.5f;
			var layout = new Composition ();
			pages.AddComponent<ScreenAdopt3> ().pos = new Vector3 (layout.calcX (50, "PER"), layout.calcY (50, "PER"), 0);

			GameObject pictures = Kit.Obj ("Pictures");
			var boards = new GameObject[4];
			for (int i = 0; i < boards.Length; i++) boards[i] = Kit.Obj ("Picture" + (i + 1), pictures);
			Kit.Add<infoManager> ("infoManager").character = boards;

			GameObject menu = Kit.Ui ("HelpMenu", canvas, false);
			GameObject info = Kit.Image ("InfoButton", menu).gameObject;
			info.AddComponent<infoButtonManager> ().STATE = 1;
			Switch (info, new[] { pages, pictures }, new[] { menu });
			Switch (Kit.Image ("Close", canvas).gameObject, new[] { menu }, new[] { pages, pictures });
			Kit.Image ("Clock", canvas).gameObject.AddComponent<click> ();
		}

		static void Switch (GameObject button, GameObject[] open, GameObject[] hide)
		{
			restInfoManager r = button.AddComponent<restInfoManager> ();
			r.openGameObject = open;
			r.invisiblegameObject = hide;
		}
	}
}
