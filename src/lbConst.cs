/*
 * Holds the Google Play ids the game uses as string constants: five achievement ids, the app
 * package name and one leaderboard id. Because they are const, they are compiled into every place
 * that uses them.
 */
using UnityEngine;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.Native.PInvoke;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

public static class lbConst
{

    // for google play
    public const string achievement_acc1 = "YOUR_ACHIEVEMENT_ID_1";
    public const string achievement_acc2 = "YOUR_ACHIEVEMENT_ID_2";
    public const string achievement_acc3 = "YOUR_ACHIEVEMENT_ID_3";
    public const string achievement_acc4 = "YOUR_ACHIEVEMENT_ID_4";
    public const string achievement_acc5 = "YOUR_ACHIEVEMENT_ID_5";

    public const string package_name = "syrivel.animaltransformer3D";  // Package Name given in Google play

	/// <summary>
	/// This leaderboard id is the only one defined here.
	/// </summary>
	public const string leaderboard_animal_transformer_run_3d= "YOUR_LEADERBOARD_ID";

}
