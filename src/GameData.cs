/*
 * Stores the game's progress and settings in Unity's PlayerPrefs, with one static save/load pair
 * per value that shares a fixed key. Integers use SetInt/GetInt and read as 0 until first saved.
 * Flags are stored as strings, and most of their loads read as "false" when the key is absent.
 */
using UnityEngine;

/// <summary>
/// All members are static and the class keeps no fields, so every value lives only in PlayerPrefs
/// and callers use the type directly.
/// </summary>
public class GameData : MonoBehaviour {

   
    /// <summary>
    /// Overwrites the stored total rather than adding to it, so a caller passes the new total: for
    /// example, LoadCoin() returns 40, the player collects 10, and the caller calls SaveCoin(50).
    /// </summary>
    public static void SaveCoin(int coin)
    {
        PlayerPrefs.SetInt("Coin", coin);
       
    }

    public static int LoadCoin()
    {

        return PlayerPrefs.GetInt("Coin", 0);
    }

    public static void SaveDistance(int distance)
    {
        PlayerPrefs.SetInt("Distance", distance);

    }

    public static int LoadDistance()
    {

        return PlayerPrefs.GetInt("Distance", 0);
    }
    //Rateme
    public static void SaveRateMe(int cnt)
    {
        PlayerPrefs.SetInt("Rateme", cnt);

    }

    public static int LoadRateMe()
    {

        return PlayerPrefs.GetInt("Rateme", 0);
    }


    public static void SaveStartUp(string startUp)
    {
        PlayerPrefs.SetString("StartUp", startUp);

    }

    public static string LoadStartUp()
    {

        // With no stored key this returns "false", so a first run reads the same as an explicit
        // "false".
        return PlayerPrefs.GetString("StartUp", "false");
    }

    public static void SaveMeActivated(string SaveMeActivated)
    {
        PlayerPrefs.SetString("SaveMeActivated", SaveMeActivated);

    }

    public static string LoadSaveMeActivated()
    {

        return PlayerPrefs.GetString("SaveMeActivated", "false");
    }

    /// <summary>
    /// Each power-up count is a separate lower-case key, and saving replaces the count: spending
    /// one of 3 head starts means saving 2.
    /// </summary>
    public static void SaveHeadStartCounte(int headStart)
    {
        PlayerPrefs.SetInt("headstart", headStart);

    }

    public static int LoadHeadStartCounte()
    {

        return PlayerPrefs.GetInt("headstart", 0);
    }

    public static void SaveRelifeCounte(int reLife)
    {
        PlayerPrefs.SetInt("relife", reLife);

    }

    public static int LoadRelifeCounte()
    {

        return PlayerPrefs.GetInt("relife", 0);
    }

    public static void SaveMagnetCounte(int magnet)
    {
        PlayerPrefs.SetInt("magnet", magnet);

    }

    public static int LoadMagnetCounte()
    {

        return PlayerPrefs.GetInt("magnet", 0);
    }

    public static void SaveDoubleCoinsCounte(int doubleCoins)
    {
        PlayerPrefs.SetInt("doublecoins", doubleCoins);

    }

    public static int LoadDoubleCoinsCounte()
    {

        return PlayerPrefs.GetInt("doublecoins", 0);
    }


    public static void SaveDoubleJumpCounte(int doubleJump)
    {
        PlayerPrefs.SetInt("doublejump", doubleJump);

    }

    public static int LoadDoubleJumpCounte()
    {

        return PlayerPrefs.GetInt("doublejump", 0);
    }

    public static void SaveSound(string sound)
    {
        PlayerPrefs.SetString("SoundStatus", sound);

    }

    public static string LoadSound()
    {

        // Unlike most string loads here, this passes no default, so callers must handle an unset
        // key themselves.
        return PlayerPrefs.GetString("SoundStatus");
    }


    

    public static void SaveTutorial(string Tut)
    {
        PlayerPrefs.SetString("Tut", Tut);

    }

    public static string LoadTutorial()
    {

        // Also has no default, like LoadSound.
        return PlayerPrefs.GetString("Tut");
    }

    public static void SaveInApp(string InApp)
    {
        PlayerPrefs.SetString("InApp", InApp);

    }

    public static string LoadInApp()
    {

        return PlayerPrefs.GetString("InApp", "false");
    }

}
