/*
 * Greets the user and, on the logo screen, activates Google Play Games and signs in, showing the
 * player's display name on success. LbClick reports the distance from GameData.LoadDistance to the
 * leaderboard and opens its UI once the report succeeds, signing in first when needed.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class leaderBoardControll: MonoBehaviour {

	public GameObject LbAlert;
	public Text username;
	public bool logoScreen;
	string leaderboard = "YOUR_LEADERBOARD_ID";
	void Start () {
		if (username) {
			username.text = "Welcome user";
		}
		if (logoScreen && !Social.localUser.authenticated) {
			// Activate the Google Play Games platform
			PlayGamesPlatform.Activate ();
			Social.localUser.Authenticate ((bool success) => {
				if(success && username){
					username.text = "Welcome " + PlayGamesPlatform.Instance.GetUserDisplayName ();
				}
			});
		} 
		// This covers a sign-in already made before this scene, when the branch above is skipped.
		if( Social.localUser.authenticated	&& username){
			username.text = "Welcome " + PlayGamesPlatform.Instance.GetUserDisplayName ();
		}



	}

	public void LbClick()
	{
		if(Social.localUser.authenticated)
		{
			Social.ReportScore((long) GameData.LoadDistance (), leaderboard, success => {
				if (success) {
					(Social.Active as PlayGamesPlatform).ShowLeaderboardUI (leaderboard);
				}
			});

		}
		else
		{
			// Authenticate before the score can be reported
			Social.localUser.Authenticate((bool success) =>
				{
					// if Authenticated, report score
					if (success)
					{

						Social.ReportScore((long)GameData.LoadDistance (), leaderboard, success1 => {
							if (success1) {
								(Social.Active as PlayGamesPlatform).ShowLeaderboardUI (leaderboard);
							}
						});
					}
				});

		}

	}

	// Update is called once per frame
	void Update () {
	}
}
