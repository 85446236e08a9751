/*
 * The leaderboard screen: leaderBoardControll's LbClick button (reports the best distance and shows
 * the board, signing in first when needed), its greeting label, and the player's picture
 * (loadImageUrl).
 */
using GooglePlayGames;
using UnityEngine;

namespace Host
{
	static class LeaderBoard
	{
		[Scene ("LeaderBoard", 14)]
		static void Build ()
		{
			// The logo screen activates the sign-in service; a start at this scene does the same.
			PlayGamesPlatform.Activate ();
			GameObject canvas = Kit.Canvas ();
			leaderBoardControll board = Kit.Add<leaderBoardControll> ("leaderBoardControll");
			board.username = Kit.Label ("username", canvas);
			board.LbAlert = Kit.Ui ("LbAlert", canvas, false);
			Kit.Button ("LbClick", canvas, board, "LbClick");
			Kit.Image ("picture", canvas).gameObject.AddComponent<loadImageUrl> ();
			Kit.Button ("Back", canvas, Kit.Add<switchToMain> ("switchToMain"), "switchToMainMenu");
		}
	}
}
