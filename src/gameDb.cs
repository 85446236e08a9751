/*
 * Stores the game's progress, settings and scene hand-offs in PlayerPrefs, with one static set/get
 * pair per value that shares a key named after the value. Counts, levels, medals, achievements,
 * star counts and distances are integers that read as 0 until saved; flags and texts are strings
 * that read as "" until saved, which callers test to spot a first run. Volume is a float.
 */
using UnityEngine;

/// <summary>
/// Keeps no fields of its own: each method reads or writes PlayerPrefs directly, so a set is seen
/// by the next get at once, in any scene. Each key is a literal string written in both the setter
/// and the getter, so changing one side makes the other read its default, and changing both leaves
/// values already saved under the old key unread. No method here calls PlayerPrefs.Save, so Unity
/// writes the values to disk when the application quits or when Save is called.
/// </summary>
public static class gameDb {

	// Coins and crowns (gems)
	public static void setTotalCoin(int totalCoin)
	{
		// Stores the int as given, with no clamp or check, so earning and spending happen in the
		// caller: it reads getTotalCoin, changes the value and writes it back. For example, 120
		// coins plus a pickup of 5 is saved as setTotalCoin(125).
		PlayerPrefs.SetInt("TotalCoin", totalCoin);
	}

	public static int getTotalCoin()
	{
		// The 0 default means a fresh install reads the same as a player who has spent every coin.
		return PlayerPrefs.GetInt("TotalCoin", 0);
	}

	public static void setTotalGems(int totalGems)
	{
		// Same read, change and write rule as the coins, under its own key "TotalGems".
		PlayerPrefs.SetInt("TotalGems", totalGems);
	}

	public static int getTotalGems()
	{
		// Reads 0 until setTotalGems has run once.
		return PlayerPrefs.GetInt("TotalGems", 0);
	}

	public static int getTotalBuyCoinCound()
	{
		// Reads the key "TotalBuyCoinCound", spelt as it stands, with a default of 0.
		return PlayerPrefs.GetInt("TotalBuyCoinCound", 0);
	}

	// Play mode ("level" or "mission"), levels and the level-mode goal distance
	public static void setMode(string mode)
	{
		// The text is stored as given and nothing here matches it. A caller that compares it with
		// "level" or "mission" must use exactly the same text, case included.
		PlayerPrefs.SetString("Mode", mode);
	}

	public static string getMode()
	{
		// Returns "" until setMode has run once. That is a third state that matches neither mode
		// text.
		return PlayerPrefs.GetString("Mode", string.Empty);
	}

	public static void setLevel(int level)
	{
		// The key "Level" is separate from the mission flags "Level1" to "Level30" below. So
		// setLevel(1) does not touch the string that getLevel1 reads.
		PlayerPrefs.SetInt("Level", level);
	}

	public static int getLevel()
	{
		// Reads 0 until setLevel has stored a value.
		return PlayerPrefs.GetInt("Level", 0);
	}

	public static void setFinalLevel(int finalLevel)
	{
		// "FinalLevel" is its own key, and nothing here ties it to "Level", so keeping the two in
		// step is up to the caller.
		PlayerPrefs.SetInt("FinalLevel", finalLevel);
	}

	public static int getFinalLevel()
	{
		// Reads 0 on a fresh install.
		return PlayerPrefs.GetInt("FinalLevel", 0);
	}

	public static void setLevelVal(int levelVal)
	{
		// Overwrites the previous goal each time, so the last value written is the one the run
		// reads.
		PlayerPrefs.SetInt("LevelVal", levelVal);
	}

	public static int getLevelVal()
	{
		// Reads back whatever setLevelVal last stored, or 0 if it never ran.
		return PlayerPrefs.GetInt("LevelVal", 0);
	}

	public static void setMissionLevel(int missionLevel)
	{
		// "MissionLevel" is separate from "Level", so the two play modes keep their own level
		// numbers.
		PlayerPrefs.SetInt("MissionLevel", missionLevel);
	}

	public static int getMissionLevel()
	{
		// Reads 0 until a mission level has been saved.
		return PlayerPrefs.GetInt("MissionLevel", 0);
	}

	// The chosen mission's text and reward, saved by the mission list for the run
	public static void SetFirstMission(string firstMission)
	{
		// The mission text is stored whole, so the screen that sets it and the run that reads it
		// see the same wording.
		PlayerPrefs.SetString("FirstMission", firstMission);
	}

	public static string GetFirstMission()
	{
		// Returns "" until a mission has been chosen once. After that the last choice stays across
		// sessions.
		return PlayerPrefs.GetString("FirstMission", string.Empty);
	}

	public static void SetReward(string reward)
	{
		// The reward is kept as text, so a caller that needs a number must parse what it reads.
		PlayerPrefs.SetString("Reward", reward);
	}

	public static string GetReward()
	{
		// Returns "" until SetReward has run.
		return PlayerPrefs.GetString("Reward", string.Empty);
	}

	// The scene that the loading screen loads next
	public static void SetLoadScene(string loadScene)
	{
		// Holds one scene name. Each call replaces the last one, and the name stays after a
		// restart.
		PlayerPrefs.SetString("LoadScene", loadScene);
	}

	public static string GetLoadScene()
	{
		// Returns "" until SetLoadScene has run once.
		return PlayerPrefs.GetString("LoadScene", string.Empty);
	}

	/// <summary>
	/// Picks one of the 8 loading tips (0 to 7) that LoadSceneAfter shows; nothing is stored.
	/// </summary>
	public static int GetTipVal()
	{
		// Random.Range with int arguments leaves out the maximum, so 8 never comes back. Each call
		// draws again, so two calls in a row can pick different tips.
		return Random.Range(0, 8);
	}

	// The item to buy in the store
	public static string GetBuyItem()
	{
		// Reads the key "BuyItem", with a default of "".
		return PlayerPrefs.GetString("BuyItem", string.Empty);
	}

	// Mission flags: "true" marks the mission that is open, "false" one done or still locked
	public static void setLevel1(string level1)
	{
		// Each mission flag has its own key, "Level1" to "Level30", and the texts "true" and
		// "false" are stored as given. Before the first write the getter returns "", which matches
		// neither text.
		PlayerPrefs.SetString("Level1", level1);
	}

	public static string getLevel1()
	{
		// A "" result marks a flag never written, which is not the same as "false".
		return PlayerPrefs.GetString("Level1", string.Empty);
	}

	public static void setLevel2(string level2)
	{
		PlayerPrefs.SetString("Level2", level2);
	}

	public static string getLevel2()
	{
		return PlayerPrefs.GetString("Level2", string.Empty);
	}

	public static void setLevel3(string level3)
	{
		PlayerPrefs.SetString("Level3", level3);
	}

	public static string getLevel3()
	{
		return PlayerPrefs.GetString("Level3", string.Empty);
	}

	public static void setLevel4(string level4)
	{
		// Opening mission 4 after finishing mission 3 is two writes: setLevel3("false") and then
		// setLevel4("true"). Each write changes only its own key.
		PlayerPrefs.SetString("Level4", level4);
	}

	public static string getLevel4()
	{
		return PlayerPrefs.GetString("Level4", string.Empty);
	}

	public static void setLevel5(string level5)
	{
		PlayerPrefs.SetString("Level5", level5);
	}

	public static string getLevel5()
	{
		return PlayerPrefs.GetString("Level5", string.Empty);
	}

	public static void setLevel6(string level6)
	{
		PlayerPrefs.SetString("Level6", level6);
	}

	public static string getLevel6()
	{
		return PlayerPrefs.GetString("Level6", string.Empty);
	}

	public static void setLevel7(string level7)
	{
		PlayerPrefs.SetString("Level7", level7);
	}

	public static string getLevel7()
	{
		return PlayerPrefs.GetString("Level7", string.Empty);
	}

	public static void setLevel8(string level8)
	{
		PlayerPrefs.SetString("Level8", level8);
	}

	public static string getLevel8()
	{
		return PlayerPrefs.GetString("Level8", string.Empty);
	}

	public static void setLevel9(string level9)
	{
		PlayerPrefs.SetString("Level9", level9);
	}

	public static string getLevel9()
	{
		return PlayerPrefs.GetString("Level9", string.Empty);
	}

	public static void setLevel10(string level10)
	{
		PlayerPrefs.SetString("Level10", level10);
	}

	public static string getLevel10()
	{
		// Same text rule as the other flags, under the key "Level10".
		return PlayerPrefs.GetString("Level10", string.Empty);
	}

	public static void setLevel11(string level11)
	{
		PlayerPrefs.SetString("Level11", level11);
	}

	public static string getLevel11()
	{
		return PlayerPrefs.GetString("Level11", string.Empty);
	}

	public static void setLevel12(string level12)
	{
		PlayerPrefs.SetString("Level12", level12);
	}

	public static string getLevel12()
	{
		return PlayerPrefs.GetString("Level12", string.Empty);
	}

	public static void setLevel13(string level13)
	{
		PlayerPrefs.SetString("Level13", level13);
	}

	public static string getLevel13()
	{
		return PlayerPrefs.GetString("Level13", string.Empty);
	}

	public static void setLevel14(string level14)
	{
		PlayerPrefs.SetString("Level14", level14);
	}

	public static string getLevel14()
	{
		return PlayerPrefs.GetString("Level14", string.Empty);
	}

	public static void setLevel15(string level15)
	{
		PlayerPrefs.SetString("Level15", level15);
	}

	public static string getLevel15()
	{
		return PlayerPrefs.GetString("Level15", string.Empty);
	}

	public static void setLevel16(string level16)
	{
		PlayerPrefs.SetString("Level16", level16);
	}

	public static string getLevel16()
	{
		return PlayerPrefs.GetString("Level16", string.Empty);
	}

	public static void setLevel17(string level17)
	{
		PlayerPrefs.SetString("Level17", level17);
	}

	public static string getLevel17()
	{
		return PlayerPrefs.GetString("Level17", string.Empty);
	}

	public static void setLevel18(string level18)
	{
		PlayerPrefs.SetString("Level18", level18);
	}

	public static string getLevel18()
	{
		return PlayerPrefs.GetString("Level18", string.Empty);
	}

	public static void setLevel19(string level19)
	{
		PlayerPrefs.SetString("Level19", level19);
	}

	public static string getLevel19()
	{
		return PlayerPrefs.GetString("Level19", string.Empty);
	}

	public static void setLevel20(string level20)
	{
		PlayerPrefs.SetString("Level20", level20);
	}

	public static string getLevel20()
	{
		// Reads "Level20", or "" if it has not been written yet.
		return PlayerPrefs.GetString("Level20", string.Empty);
	}

	public static void setLevel21(string level21)
	{
		PlayerPrefs.SetString("Level21", level21);
	}

	public static string getLevel21()
	{
		return PlayerPrefs.GetString("Level21", string.Empty);
	}

	public static void setLevel22(string level22)
	{
		PlayerPrefs.SetString("Level22", level22);
	}

	public static string getLevel22()
	{
		return PlayerPrefs.GetString("Level22", string.Empty);
	}

	public static void setLevel23(string level23)
	{
		PlayerPrefs.SetString("Level23", level23);
	}

	public static string getLevel23()
	{
		return PlayerPrefs.GetString("Level23", string.Empty);
	}

	public static void setLevel24(string level24)
	{
		PlayerPrefs.SetString("Level24", level24);
	}

	public static string getLevel24()
	{
		return PlayerPrefs.GetString("Level24", string.Empty);
	}

	public static void setLevel25(string level25)
	{
		PlayerPrefs.SetString("Level25", level25);
	}

	public static string getLevel25()
	{
		return PlayerPrefs.GetString("Level25", string.Empty);
	}

	public static void setLevel26(string level26)
	{
		PlayerPrefs.SetString("Level26", level26);
	}

	public static string getLevel26()
	{
		return PlayerPrefs.GetString("Level26", string.Empty);
	}

	public static void setLevel27(string level27)
	{
		PlayerPrefs.SetString("Level27", level27);
	}

	public static string getLevel27()
	{
		return PlayerPrefs.GetString("Level27", string.Empty);
	}

	public static void setLevel28(string level28)
	{
		PlayerPrefs.SetString("Level28", level28);
	}

	public static string getLevel28()
	{
		return PlayerPrefs.GetString("Level28", string.Empty);
	}

	public static void setLevel29(string level29)
	{
		PlayerPrefs.SetString("Level29", level29);
	}

	public static string getLevel29()
	{
		return PlayerPrefs.GetString("Level29", string.Empty);
	}

	public static void setLevel30(string level30)
	{
		// "Level30" is the last flag key in this sequence. A new mission needs its own key and its
		// own pair of methods.
		PlayerPrefs.SetString("Level30", level30);
	}

	public static string getLevel30()
	{
		return PlayerPrefs.GetString("Level30", string.Empty);
	}

	// Star counts and coin scores per level
	public static void setLevel1StarCound(int level1StarCound)
	{
		// Stores the star count per level as an int. A new value replaces the old one rather than
		// keeping the larger, so keeping the best result needs a compare in the caller. For
		// example, with 3 stored, setLevel1StarCound(1) leaves 1.
		PlayerPrefs.SetInt("Level1StarCound", level1StarCound);
	}

	public static int getLevel1StarCound()
	{
		// A 0 result is the same for a level never played and for a finish with no stars.
		return PlayerPrefs.GetInt("Level1StarCound", 0);
	}

	public static void setLevel2StarCound(int level2StarCound)
	{
		PlayerPrefs.SetInt("Level2StarCound", level2StarCound);
	}

	public static int getLevel2StarCound()
	{
		return PlayerPrefs.GetInt("Level2StarCound", 0);
	}

	public static void setLevel3StarCound(int level3StarCound)
	{
		PlayerPrefs.SetInt("Level3StarCound", level3StarCound);
	}

	public static int getLevel3StarCound()
	{
		return PlayerPrefs.GetInt("Level3StarCound", 0);
	}

	public static void setLevel4StarCound(int level4StarCound)
	{
		PlayerPrefs.SetInt("Level4StarCound", level4StarCound);
	}

	public static int getLevel4StarCound()
	{
		return PlayerPrefs.GetInt("Level4StarCound", 0);
	}

	public static void setLevel5StarCound(int level5StarCound)
	{
		PlayerPrefs.SetInt("Level5StarCound", level5StarCound);
	}

	public static int getLevel5StarCound()
	{
		return PlayerPrefs.GetInt("Level5StarCound", 0);
	}

	public static void setLevel6StarCound(int level6StarCound)
	{
		PlayerPrefs.SetInt("Level6StarCound", level6StarCound);
	}

	public static int getLevel6StarCound()
	{
		return PlayerPrefs.GetInt("Level6StarCound", 0);
	}

	public static void setLevel7StarCound(int level7StarCound)
	{
		PlayerPrefs.SetInt("Level7StarCound", level7StarCound);
	}

	public static int getLevel7StarCound()
	{
		return PlayerPrefs.GetInt("Level7StarCound", 0);
	}

	public static void setLevel8StarCound(int level8StarCound)
	{
		PlayerPrefs.SetInt("Level8StarCound", level8StarCound);
	}

	public static int getLevel8StarCound()
	{
		return PlayerPrefs.GetInt("Level8StarCound", 0);
	}

	public static void setLevel9StarCound(int level9StarCound)
	{
		PlayerPrefs.SetInt("Level9StarCound", level9StarCound);
	}

	public static int getLevel9StarCound()
	{
		return PlayerPrefs.GetInt("Level9StarCound", 0);
	}

	public static void setLevel10StarCound(int level10StarCound)
	{
		// Same overwrite rule as level 1, under the key "Level10StarCound".
		PlayerPrefs.SetInt("Level10StarCound", level10StarCound);
	}

	public static int getLevel10StarCound()
	{
		return PlayerPrefs.GetInt("Level10StarCound", 0);
	}

	public static int getLevel11StarCound()
	{
		// Reads "Level11StarCound", or 0 until a value is stored under that key.
		return PlayerPrefs.GetInt("Level11StarCound", 0);
	}

	public static int getLevel12StarCound()
	{
		return PlayerPrefs.GetInt("Level12StarCound", 0);
	}

	public static int getLevel13StarCound()
	{
		return PlayerPrefs.GetInt("Level13StarCound", 0);
	}

	public static int getLevel14StarCound()
	{
		return PlayerPrefs.GetInt("Level14StarCound", 0);
	}

	public static int getLevel15StarCound()
	{
		return PlayerPrefs.GetInt("Level15StarCound", 0);
	}

	public static int getLevel16StarCound()
	{
		return PlayerPrefs.GetInt("Level16StarCound", 0);
	}

	public static int getLevel17StarCound()
	{
		return PlayerPrefs.GetInt("Level17StarCound", 0);
	}

	public static int getLevel18StarCound()
	{
		return PlayerPrefs.GetInt("Level18StarCound", 0);
	}

	public static int getLevel19StarCound()
	{
		return PlayerPrefs.GetInt("Level19StarCound", 0);
	}

	public static int getLevel20StarCound()
	{
		// Reads "Level20StarCound", with a default of 0.
		return PlayerPrefs.GetInt("Level20StarCound", 0);
	}

	public static int getLevel21StarCound()
	{
		return PlayerPrefs.GetInt("Level21StarCound", 0);
	}

	public static int getLevel22StarCound()
	{
		return PlayerPrefs.GetInt("Level22StarCound", 0);
	}

	public static int getLevel23StarCound()
	{
		return PlayerPrefs.GetInt("Level23StarCound", 0);
	}

	public static int getLevel24StarCound()
	{
		return PlayerPrefs.GetInt("Level24StarCound", 0);
	}

	public static int getLevel25StarCound()
	{
		return PlayerPrefs.GetInt("Level25StarCound", 0);
	}

	public static int getLevel26StarCound()
	{
		return PlayerPrefs.GetInt("Level26StarCound", 0);
	}

	public static int getLevel27StarCound()
	{
		return PlayerPrefs.GetInt("Level27StarCound", 0);
	}

	public static int getLevel28StarCound()
	{
		return PlayerPrefs.GetInt("Level28StarCound", 0);
	}

	public static int getLevel29StarCound()
	{
		return PlayerPrefs.GetInt("Level29StarCound", 0);
	}

	public static int getLevel30StarCound()
	{
		// Reads "Level30StarCound", the last star key, with a default of 0.
		return PlayerPrefs.GetInt("Level30StarCound", 0);
	}

	public static int getLevel1Coin()
	{
		// Reads the coin score saved for level 1 under "Level1Coin", or 0 if none has been saved.
		return PlayerPrefs.GetInt("Level1Coin", 0);
	}

	public static int getLevel2Coin()
	{
		return PlayerPrefs.GetInt("Level2Coin", 0);
	}

	public static int getLevel3Coin()
	{
		return PlayerPrefs.GetInt("Level3Coin", 0);
	}

	public static int getLevel4Coin()
	{
		return PlayerPrefs.GetInt("Level4Coin", 0);
	}

	public static int getLevel5Coin()
	{
		return PlayerPrefs.GetInt("Level5Coin", 0);
	}

	public static int getLevel6Coin()
	{
		return PlayerPrefs.GetInt("Level6Coin", 0);
	}

	public static int getLevel7Coin()
	{
		return PlayerPrefs.GetInt("Level7Coin", 0);
	}

	public static int getLevel8Coin()
	{
		return PlayerPrefs.GetInt("Level8Coin", 0);
	}

	public static int getLevel9Coin()
	{
		// Reads "Level9Coin", the last coin score key here, with a default of 0.
		return PlayerPrefs.GetInt("Level9Coin", 0);
	}

	// Power-up boosts held
	public static void setHeadstartBoost(int headstartBoost)
	{
		// Holds how many headstart boosts the player has. Using one is a read, a subtract and a
		// write in the caller, so 2 held becomes setHeadstartBoost(1).
		PlayerPrefs.SetInt("HeadstartBoost", headstartBoost);
	}

	public static int getHeadstartBoost()
	{
		return PlayerPrefs.GetInt("HeadstartBoost", 0);
	}

	public static void setMegaheadstartBoost(int megaheadstartBoost)
	{
		// "MegaheadstartBoost" is a separate count from "HeadstartBoost", so buying or using one
		// kind leaves the other as it was.
		PlayerPrefs.SetInt("MegaheadstartBoost", megaheadstartBoost);
	}

	public static int getMegaheadstartBoost()
	{
		return PlayerPrefs.GetInt("MegaheadstartBoost", 0);
	}

	public static void setshieldBoost(int shieldBoost)
	{
		// The method name starts in lower case, but the key is "ShieldBoost", and getshieldBoost
		// reads that same key.
		PlayerPrefs.SetInt("ShieldBoost", shieldBoost);
	}

	public static int getshieldBoost()
	{
		return PlayerPrefs.GetInt("ShieldBoost", 0);
	}

	public static void setNutropowerBoost(int nutropowerBoost)
	{
		// Same read, change and write rule as the other boost counts, under "NutropowerBoost".
		PlayerPrefs.SetInt("NutropowerBoost", nutropowerBoost);
	}

	public static int getNutropowerBoost()
	{
		return PlayerPrefs.GetInt("NutropowerBoost", 0);
	}

	public static void setAutoTransformBoost(int autoTransformBoost)
	{
		// Stores the count under "AutoTransformBoost" as given.
		PlayerPrefs.SetInt("AutoTransformBoost", autoTransformBoost);
	}

	public static int getAutoTransformBoost()
	{
		return PlayerPrefs.GetInt("AutoTransformBoost", 0);
	}

	public static int getSlowMotionBoost()
	{
		// Reads "SlowMotionBoost", with a default of 0.
		return PlayerPrefs.GetInt("SlowMotionBoost", 0);
	}

	// Metres run as each animal
	public static void setDeerDistance(int deerDistance)
	{
		// Each animal has its own distance key, so a run's metres go to the key of the animal that
		// ran. Each setter overwrites, so a running total is the caller's sum, for example 500
		// stored plus a 120 metre run saved as 620.
		PlayerPrefs.SetInt("DeerDistance", deerDistance);
	}

	public static int getDeerDistance()
	{
		return PlayerPrefs.GetInt("DeerDistance", 0);
	}

	public static void setRhinoDistance(int rhinoDistance)
	{
		// Same overwrite rule as the deer, under "RhinoDistance".
		PlayerPrefs.SetInt("RhinoDistance", rhinoDistance);
	}

	public static int getRhinoDistance()
	{
		return PlayerPrefs.GetInt("RhinoDistance", 0);
	}

	public static void setRabbitDistance(int rabbitDistance)
	{
		// Same overwrite rule, under "RabbitDistance".
		PlayerPrefs.SetInt("RabbitDistance", rabbitDistance);
	}

	public static int getRabbitDistance()
	{
		return PlayerPrefs.GetInt("RabbitDistance", 0);
	}

	// Hurdles passed or smashed, for the achievements
	public static void setWoodBoxCound(int woodBoxCound)
	{
		// Replaces the stored count. Counting one more box is setWoodBoxCound(getWoodBoxCound() +
		// 1).
		PlayerPrefs.SetInt("WoodBoxCound", woodBoxCound);
	}

	public static int getWoodBoxCound()
	{
		return PlayerPrefs.GetInt("WoodBoxCound", 0);
	}

	public static void setfireJumpCound(int fireJumpCound)
	{
		// The key is "FireJumpCound", with a capital F, though the method name is in lower case.
		// The getter reads the same key.
		PlayerPrefs.SetInt("FireJumpCound", fireJumpCound);
	}

	public static int getfireJumpCound()
	{
		return PlayerPrefs.GetInt("FireJumpCound", 0);
	}

	public static void setBarriesCound(int barriesCound)
	{
		// Stores the count under "BarriesCound", spelt as it stands.
		PlayerPrefs.SetInt("BarriesCound", barriesCound);
	}

	public static int getBarriesCound()
	{
		return PlayerPrefs.GetInt("BarriesCound", 0);
	}

	public static void setFallingTreeCound(int fallingTreeCound)
	{
		// Stores the count under "FallingTreeCound" as given.
		PlayerPrefs.SetInt("FallingTreeCound", fallingTreeCound);
	}

	public static int getFallingTreeCound()
	{
		return PlayerPrefs.GetInt("FallingTreeCound", 0);
	}

	public static void setWoodSharpCound(int woodSharpCound)
	{
		// Stores the count under "WoodSharpCound".
		PlayerPrefs.SetInt("WoodSharpCound", woodSharpCound);
	}

	public static int getWoodSharpCound()
	{
		return PlayerPrefs.GetInt("WoodSharpCound", 0);
	}

	public static void setJumpFallingRockCound(int jumpFallingRockCound)
	{
		// Stores the count under "JumpFallingRockCound".
		PlayerPrefs.SetInt("JumpFallingRockCound", jumpFallingRockCound);
	}

	public static int getJumpFallingRockCound()
	{
		return PlayerPrefs.GetInt("JumpFallingRockCound", 0);
	}

	public static void setWolfCound(int wolfCound)
	{
		// Stores the count under "WolfCound". Like the other counts, it reads 0 until it is first
		// written.
		PlayerPrefs.SetInt("WolfCound", wolfCound);
	}

	public static int getWolfCound()
	{
		return PlayerPrefs.GetInt("WolfCound", 0);
	}

	// Medal counts and flags
	public static void setFbShareCound(int fbShareCound)
	{
		// Stores the count as given, so the caller adds one per share.
		PlayerPrefs.SetInt("FbShareCound", fbShareCound);
	}

	public static int getFbShareCound()
	{
		return PlayerPrefs.GetInt("FbShareCound", 0);
	}

	public static void setInstallGame(int installGame)
	{
		// An int under "InstallGame", which reads 0 until it is set.
		PlayerPrefs.SetInt("InstallGame", installGame);
	}

	public static int getInstallGame()
	{
		return PlayerPrefs.GetInt("InstallGame", 0);
	}

	public static void setLeaderBoardCound(int leaderBoardCound)
	{
		// Stores the count under "LeaderBoardCound".
		PlayerPrefs.SetInt("LeaderBoardCound", leaderBoardCound);
	}

	public static int getLeaderBoardCound()
	{
		return PlayerPrefs.GetInt("LeaderBoardCound", 0);
	}

	public static void setLeaderBoardRank(string leaderBoardRank)
	{
		// The rank is kept as text, so a caller that compares ranks as numbers must parse it
		// first.
		PlayerPrefs.SetString("LeaderBoardRank", leaderBoardRank);
	}

	public static string getLeaderBoardRank()
	{
		return PlayerPrefs.GetString("LeaderBoardRank", string.Empty);
	}

	public static void setRateApp(string rateApp)
	{
		// A text flag. It reads "" until it is first set, which callers can test for a first run.
		PlayerPrefs.SetString("RateApp", rateApp);
	}

	public static string getRateApp()
	{
		return PlayerPrefs.GetString("RateApp", string.Empty);
	}

	public static void setLikeUs(string likeUs)
	{
		// A text flag under "LikeUs", with a default of "".
		PlayerPrefs.SetString("LikeUs", likeUs);
	}

	public static string getLikeUs()
	{
		return PlayerPrefs.GetString("LikeUs", string.Empty);
	}

	public static string getDailyChallange()
	{
		// Reads "DailyChallange", spelt as it stands, or "" if it was never written.
		return PlayerPrefs.GetString("DailyChallange", string.Empty);
	}

	public static int getNoDaysPlayedForDailyBonus()
	{
		// Reads a day count, 0 by default.
		return PlayerPrefs.GetInt("NoDaysPlayedForDailyBonus", 0);
	}

	public static string getTotalHour()
	{
		// Play time read back as text from "TotalHour". This is not the same key as "StartHour"
		// below.
		return PlayerPrefs.GetString("TotalHour", string.Empty);
	}

	// Medals (0 locked, 1 won) and achievements (0 locked, 1 reached, 2 claimed)
	public static void setMedal1(int medal1)
	{
		// Medal keys run from "Medal1" to "Medal13", and each one is written as given.
		PlayerPrefs.SetInt("Medal1", medal1);
	}

	public static int getMedal1()
	{
		// A 0 result covers both a medal not won and one never written.
		return PlayerPrefs.GetInt("Medal1", 0);
	}

	public static void setMedal2(int medal2)
	{
		PlayerPrefs.SetInt("Medal2", medal2);
	}

	public static int getMedal2()
	{
		return PlayerPrefs.GetInt("Medal2", 0);
	}

	public static void setMedal3(int medal3)
	{
		PlayerPrefs.SetInt("Medal3", medal3);
	}

	public static int getMedal3()
	{
		return PlayerPrefs.GetInt("Medal3", 0);
	}

	public static void setMedal4(int medal4)
	{
		PlayerPrefs.SetInt("Medal4", medal4);
	}

	public static int getMedal4()
	{
		return PlayerPrefs.GetInt("Medal4", 0);
	}

	public static void setMedal5(int medal5)
	{
		PlayerPrefs.SetInt("Medal5", medal5);
	}

	public static int getMedal5()
	{
		return PlayerPrefs.GetInt("Medal5", 0);
	}

	public static void setMedal6(int medal6)
	{
		PlayerPrefs.SetInt("Medal6", medal6);
	}

	public static int getMedal6()
	{
		return PlayerPrefs.GetInt("Medal6", 0);
	}

	public static void setMedal7(int medal7)
	{
		PlayerPrefs.SetInt("Medal7", medal7);
	}

	public static int getMedal7()
	{
		return PlayerPrefs.GetInt("Medal7", 0);
	}

	public static void setMedal8(int medal8)
	{
		PlayerPrefs.SetInt("Medal8", medal8);
	}

	public static int getMedal8()
	{
		return PlayerPrefs.GetInt("Medal8", 0);
	}

	public static void setMedal9(int medal9)
	{
		PlayerPrefs.SetInt("Medal9", medal9);
	}

	public static int getMedal9()
	{
		return PlayerPrefs.GetInt("Medal9", 0);
	}

	public static void setMedal10(int medal10)
	{
		PlayerPrefs.SetInt("Medal10", medal10);
	}

	public static int getMedal10()
	{
		return PlayerPrefs.GetInt("Medal10", 0);
	}

	public static void setMedal11(int medal11)
	{
		PlayerPrefs.SetInt("Medal11", medal11);
	}

	public static int getMedal11()
	{
		return PlayerPrefs.GetInt("Medal11", 0);
	}

	public static void setMedal12(int medal12)
	{
		PlayerPrefs.SetInt("Medal12", medal12);
	}

	public static int getMedal12()
	{
		return PlayerPrefs.GetInt("Medal12", 0);
	}

	public static void setMedal13(int medal13)
	{
		PlayerPrefs.SetInt("Medal13", medal13);
	}

	public static int getMedal13()
	{
		return PlayerPrefs.GetInt("Medal13", 0);
	}

	/// <summary>
	/// Achievement keys are spelt "Acheive1" to "Acheive24" as they stand. A reached and then
	/// claimed achievement is setAcheive1(1) and later setAcheive1(2), after which getAcheive1
	/// returns 2.
	/// </summary>
	public static void setAcheive1(int acheive1)
	{
		PlayerPrefs.SetInt("Acheive1", acheive1);
	}

	/// <summary>
	/// Reads 0 on a fresh install, the locked state.
	/// </summary>
	public static int getAcheive1()
	{
		return PlayerPrefs.GetInt("Acheive1", 0);
	}

	public static void setAcheive2(int acheive2)
	{
		PlayerPrefs.SetInt("Acheive2", acheive2);
	}

	public static int getAcheive2()
	{
		return PlayerPrefs.GetInt("Acheive2", 0);
	}

	public static void setAcheive3(int acheive3)
	{
		PlayerPrefs.SetInt("Acheive3", acheive3);
	}

	public static int getAcheive3()
	{
		return PlayerPrefs.GetInt("Acheive3", 0);
	}

	public static void setAcheive4(int acheive4)
	{
		PlayerPrefs.SetInt("Acheive4", acheive4);
	}

	public static int getAcheive4()
	{
		return PlayerPrefs.GetInt("Acheive4", 0);
	}

	public static void setAcheive5(int acheive5)
	{
		PlayerPrefs.SetInt("Acheive5", acheive5);
	}

	public static int getAcheive5()
	{
		return PlayerPrefs.GetInt("Acheive5", 0);
	}

	public static void setAcheive6(int acheive6)
	{
		PlayerPrefs.SetInt("Acheive6", acheive6);
	}

	public static int getAcheive6()
	{
		return PlayerPrefs.GetInt("Acheive6", 0);
	}

	public static void setAcheive7(int acheive7)
	{
		PlayerPrefs.SetInt("Acheive7", acheive7);
	}

	public static int getAcheive7()
	{
		return PlayerPrefs.GetInt("Acheive7", 0);
	}

	public static void setAcheive8(int acheive8)
	{
		PlayerPrefs.SetInt("Acheive8", acheive8);
	}

	public static int getAcheive8()
	{
		return PlayerPrefs.GetInt("Acheive8", 0);
	}

	public static void setAcheive9(int acheive9)
	{
		PlayerPrefs.SetInt("Acheive9", acheive9);
	}

	public static int getAcheive9()
	{
		return PlayerPrefs.GetInt("Acheive9", 0);
	}

	public static void setAcheive10(int acheive10)
	{
		PlayerPrefs.SetInt("Acheive10", acheive10);
	}

	public static int getAcheive10()
	{
		return PlayerPrefs.GetInt("Acheive10", 0);
	}

	public static void setAcheive11(int acheive11)
	{
		PlayerPrefs.SetInt("Acheive11", acheive11);
	}

	public static int getAcheive11()
	{
		return PlayerPrefs.GetInt("Acheive11", 0);
	}

	public static void setAcheive12(int acheive12)
	{
		PlayerPrefs.SetInt("Acheive12", acheive12);
	}

	public static int getAcheive12()
	{
		return PlayerPrefs.GetInt("Acheive12", 0);
	}

	public static void setAcheive13(int acheive13)
	{
		PlayerPrefs.SetInt("Acheive13", acheive13);
	}

	public static int getAcheive13()
	{
		return PlayerPrefs.GetInt("Acheive13", 0);
	}

	public static void setAcheive14(int acheive14)
	{
		PlayerPrefs.SetInt("Acheive14", acheive14);
	}

	public static int getAcheive14()
	{
		return PlayerPrefs.GetInt("Acheive14", 0);
	}

	public static void setAcheive15(int acheive15)
	{
		PlayerPrefs.SetInt("Acheive15", acheive15);
	}

	public static int getAcheive15()
	{
		return PlayerPrefs.GetInt("Acheive15", 0);
	}

	public static void setAcheive16(int acheive16)
	{
		PlayerPrefs.SetInt("Acheive16", acheive16);
	}

	public static int getAcheive16()
	{
		return PlayerPrefs.GetInt("Acheive16", 0);
	}

	public static void setAcheive17(int acheive17)
	{
		PlayerPrefs.SetInt("Acheive17", acheive17);
	}

	public static int getAcheive17()
	{
		return PlayerPrefs.GetInt("Acheive17", 0);
	}

	public static void setAcheive18(int acheive18)
	{
		PlayerPrefs.SetInt("Acheive18", acheive18);
	}

	public static int getAcheive18()
	{
		return PlayerPrefs.GetInt("Acheive18", 0);
	}

	public static void setAcheive19(int acheive19)
	{
		PlayerPrefs.SetInt("Acheive19", acheive19);
	}

	public static int getAcheive19()
	{
		return PlayerPrefs.GetInt("Acheive19", 0);
	}

	public static void setAcheive20(int acheive20)
	{
		PlayerPrefs.SetInt("Acheive20", acheive20);
	}

	public static int getAcheive20()
	{
		return PlayerPrefs.GetInt("Acheive20", 0);
	}

	public static void setAcheive21(int acheive21)
	{
		PlayerPrefs.SetInt("Acheive21", acheive21);
	}

	public static int getAcheive21()
	{
		return PlayerPrefs.GetInt("Acheive21", 0);
	}

	public static void setAcheive22(int acheive22)
	{
		PlayerPrefs.SetInt("Acheive22", acheive22);
	}

	public static int getAcheive22()
	{
		return PlayerPrefs.GetInt("Acheive22", 0);
	}

	public static void setAcheive23(int acheive23)
	{
		PlayerPrefs.SetInt("Acheive23", acheive23);
	}

	public static int getAcheive23()
	{
		return PlayerPrefs.GetInt("Acheive23", 0);
	}

	public static void setAcheive24(int acheive24)
	{
		PlayerPrefs.SetInt("Acheive24", acheive24);
	}

	public static int getAcheive24()
	{
		// "Acheive24" is the last achievement key here.
		return PlayerPrefs.GetInt("Acheive24", 0);
	}

	// The chosen animal, costume groups ("true"/"false") and the upgrade screen flag
	public static void setAnimals(int animals)
	{
		// The chosen animal is saved as an int index and read back by getAnimals, which returns 0
		// until it is set.
		PlayerPrefs.SetInt("Animals", animals);
	}

	public static int getAnimals()
	{
		return PlayerPrefs.GetInt("Animals", 0);
	}

	public static void setGroupCostume1(string groupCostume1)
	{
		// Each costume group has its own key, "GroupCostume1" to "GroupCostume9", and its "true"
		// or "false" text is stored as given.
		PlayerPrefs.SetString("GroupCostume1", groupCostume1);
	}

	public static string getGroupCostume1()
	{
		return PlayerPrefs.GetString("GroupCostume1", string.Empty);
	}

	public static void setGroupCostume2(string groupCostume2)
	{
		PlayerPrefs.SetString("GroupCostume2", groupCostume2);
	}

	/// <summary>
	/// Reads the flag that setGroupCostume2 saves.
	/// </summary>
	public static string getGroup2()
	{
		// Returns "" until setGroupCostume2 has run, which matches neither "true" nor "false".
		return PlayerPrefs.GetString("GroupCostume2", string.Empty);
	}

	public static void setGroupCostume3(string groupCostume3)
	{
		PlayerPrefs.SetString("GroupCostume3", groupCostume3);
	}

	public static void setGroupCostume4(string groupCostume4)
	{
		PlayerPrefs.SetString("GroupCostume4", groupCostume4);
	}

	public static void setGroupCostume5(string groupCostume5)
	{
		PlayerPrefs.SetString("GroupCostume5", groupCostume5);
	}

	public static void setGroupCostume6(string groupCostume6)
	{
		PlayerPrefs.SetString("GroupCostume6", groupCostume6);
	}

	public static void setGroupCostume7(string groupCostume7)
	{
		PlayerPrefs.SetString("GroupCostume7", groupCostume7);
	}

	public static void setGroupCostume8(string groupCostume8)
	{
		PlayerPrefs.SetString("GroupCostume8", groupCostume8);
	}

	public static void setGroupCostume9(string groupCostume9)
	{
		PlayerPrefs.SetString("GroupCostume9", groupCostume9);
	}

	public static void setUpgradeScreen(string upgradeScreen)
	{
		// A text flag under "UpgradeScreen", read back by getUpgradeScreen.
		PlayerPrefs.SetString("UpgradeScreen", upgradeScreen);
	}

	public static string getUpgradeScreen()
	{
		return PlayerPrefs.GetString("UpgradeScreen", string.Empty);
	}

	// Settings and store
	public static void setVolume(float volume)
	{
		// The volume is a float, stored as given, with no range check.
		PlayerPrefs.SetFloat("Volume", volume);
	}

	public static float getVolume()
	{
		// A fresh install reads 0 until setVolume has run.
		return PlayerPrefs.GetFloat("Volume", 0f);
	}

	public static void saveAdFree(string adFree)
	{
		// Uses the key "AdFree". getAdFree returns "" until this has run once.
		PlayerPrefs.SetString("AdFree", adFree);
	}

	public static string getAdFree()
	{
		return PlayerPrefs.GetString("AdFree", string.Empty);
	}

	// Times saved as text: the last quit date and the play time in hours, minutes and seconds
	public static void setLastDate(string lastDate)
	{
		// The date is stored as text and not parsed here, so the reader must use the same format
		// the writer used.
		PlayerPrefs.SetString("LastDate", lastDate);
	}

	public static void setStartHour(string startHour)
	{
		// Hours, minutes and seconds are three separate keys. Writing one leaves the others as
		// they were, so saving a whole time takes three calls.
		PlayerPrefs.SetString("StartHour", startHour);
	}

	public static void setStartMin(string startMin)
	{
		// Stores the minutes text under "StartMin".
		PlayerPrefs.SetString("StartMin", startMin);
	}

	public static void setStartSec(string startSec)
	{
		// Stores the seconds text under "StartSec".
		PlayerPrefs.SetString("StartSec", startSec);
	}
}
