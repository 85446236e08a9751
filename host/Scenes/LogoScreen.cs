/*
 * The first scene: the splash (logoTime with its logo, menu and text), the sign-in greeting
 * (leaderBoardControll with logoScreen set and its username label) and SetFPS.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static class LogoScreen
	{
		[Scene ("logoScreen", 0)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			logoTime splash = Kit.Add<logoTime> ("logoTime");
			splash.logo = Kit.Image ("logo", canvas).gameObject;
			splash.menu = Kit.Image ("menu", canvas).gameObject;
			splash.Text = Kit.Label ("Text", canvas, "Loading...").gameObject;
			leaderBoardControll greeting = Kit.Add<leaderBoardControll> ("leaderBoardControll");
			greeting.logoScreen = true;
			greeting.username = Kit.Label ("username", canvas);
			Kit.Add<SetFPS> ("SetFPS").fpsTarget = 60;
		}
	}
}
