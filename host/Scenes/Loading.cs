/*
 * The loading scenes. LoadScene: LoadSceneAfter's tip, then the scene stored in gameDb; the turning
 * progress mark (pgbarRoatate); loadScene's BoostNext, which goes on to the loading scene at once.
 * loading: the same wait, with LoadingTips' picture, title and tip.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static class Loading
	{
		[Scene ("LoadScene", 6)]
		static void BuildLoadScene ()
		{
			GameObject canvas = Common ();
			Kit.Add<loadScene> ("loadScene").BoostNext = Kit.Button ("BoostNext", canvas, "Next");
		}

		[Scene ("loading", 7)]
		static void BuildLoading ()
		{
			GameObject canvas = Common ();
			LoadingTips tips = Kit.Label ("LoadingTips", canvas).gameObject.AddComponent<LoadingTips> ();
			tips.img = Kit.Image ("tipImage", canvas);
			tips.txt = Kit.Label ("tipTitle", canvas);
			tips.imgs = new Sprite[6];
			for (int i = 0; i < 6; i++) tips.imgs[i] = new Sprite { name = "tip" + i };
		}

		static GameObject Common ()
		{
			GameObject canvas = Kit.Canvas ();
			LoadSceneAfter after = Kit.Add<LoadSceneAfter> ("LoadSceneAfter");
			after.waitTime = 3f;
			after.msg = Kit.Label ("tip", canvas);
			Kit.Image ("pgbar", canvas).gameObject.AddComponent<pgbarRoatate> ();
			return canvas;
		}
	}
}
