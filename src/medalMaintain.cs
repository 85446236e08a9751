/*
 * Awards persistent medals from progress stored in gameDb. Start seeds default values for stored
 * keys that read as empty, then caches the leaderboard rank, the total hours and, while medal 8 is
 * unearned, the summed stars of levels 1 to 30. Update re-tests each unearned medal every frame
 * and sets its flag to 1 when its condition holds; since every test requires the flag to be 0, a
 * medal is written at most once. The cached values are read only in Start, so changes to them
 * during a scene count on the next load, while the other conditions are read live from gameDb.
 */
using UnityEngine;
using System;

public class medalMaintain : MonoBehaviour
{
	/// <summary>
	/// Cached in Start from the stored total hours, or 0 when none is stored; medal 1 needs at
	/// least 1.
	/// </summary>
	private int TotalHour;
	/// <summary>
	/// Cached leaderboard rank; the seeded 0 falls outside both the 1 to 3 range for medal 4 and
	/// the equals-1 test for medal 7.
	/// </summary>
	private int lbRank;
	/// <summary>
	/// Sum of stored stars over levels 1 to 30, set only by starCounds; it stays 0 when medal 8 is
	/// already held, and medal 8 then needs no recount.
	/// </summary>
	private int starCound;
	// Use this for initialization
	void Start ()
	{
		
		starCounds ();
		// Level star counts are seeded as a group, keyed on level 1 alone reading as empty.
		if (gameDb.getLevel1StarCound ().Equals (string.Empty)) {
			gameDb.setLevel1StarCound (0);
			gameDb.setLevel2StarCound (0);
			gameDb.setLevel3StarCound (0);
			gameDb.setLevel4StarCound (0);
			gameDb.setLevel5StarCound (0);
			gameDb.setLevel6StarCound (0);
			gameDb.setLevel7StarCound (0);
			gameDb.setLevel8StarCound (0);
			gameDb.setLevel9StarCound (0);
			gameDb.setLevel10StarCound (0);
		}
		if (gameDb.getRateApp () == string.Empty) {
			gameDb.setRateApp ("false");
		}
		if (gameDb.getMedal1 ().Equals (string.Empty)) {
			gameDb.setMedal1 (0);
		}
		if (gameDb.getMedal2 ().Equals (string.Empty)) {
			gameDb.setMedal2 (0);
		}
		if (gameDb.getMedal3 ().Equals (string.Empty)) {
			gameDb.setMedal3 (0);
		}
		if (gameDb.getMedal4 ().Equals (string.Empty)) {
			gameDb.setMedal4 (0);
		}
		if (gameDb.getMedal5 ().Equals (string.Empty)) {
			gameDb.setMedal5 (0);
		}
		if (gameDb.getMedal6 ().Equals (string.Empty)) {
			gameDb.setMedal6 (0);
		}
		if (gameDb.getMedal7 ().Equals (string.Empty)) {
			gameDb.setMedal7 (0);
		}
		if (gameDb.getMedal8 ().Equals (string.Empty)) {
			gameDb.setMedal8 (0);
		}
		if (gameDb.getMedal9 ().Equals (string.Empty)) {
			gameDb.setMedal9 (0);
		}
		if (gameDb.getMedal10 ().Equals (string.Empty)) {
			gameDb.setMedal10 (0);
		}
		if (gameDb.getMedal11 ().Equals (string.Empty)) {
			gameDb.setMedal11 (0);
		}
		if (gameDb.getMedal12 ().Equals (string.Empty)) {
			gameDb.setMedal12 (0);
		}
		if (gameDb.getMedal13 ().Equals (string.Empty)) {
			gameDb.setMedal13 (0);
		}
		if (gameDb.getFbShareCound ().Equals (string.Empty)) {
			gameDb.setFbShareCound (0);
		}
		if (gameDb.getInstallGame ().Equals (string.Empty)) {
			gameDb.setInstallGame (0);
		}
		if (gameDb.getLikeUs ().Equals (string.Empty)) {
			gameDb.setLikeUs ("false");
		}
		if (gameDb.getLeaderBoardCound ().Equals (string.Empty)) {
			gameDb.setLeaderBoardCound (0);
		}
		if (gameDb.getLeaderBoardRank ().Equals (string.Empty)) {
			gameDb.setLeaderBoardRank ("0");
		}
		// int.Parse throws FormatException if the stored rank is not integer text; the seeding
		// just above keeps an empty value from reaching it.
		lbRank = int.Parse (gameDb.getLeaderBoardRank ());
		if (gameDb.getTotalHour ().Equals (string.Empty)) {
			TotalHour = 0;
		} else {
			TotalHour = int.Parse (gameDb.getTotalHour ());
		}
	}
	// Update is called once per frame
	void Update ()
	{
       
       
		if (gameDb.getMedal1 () == 0 && TotalHour >= 1) {
			gameDb.setMedal1 (1);
		}
		if (gameDb.getMedal2 () == 0 && gameDb.getLeaderBoardCound () >= 15) {
			gameDb.setMedal2 (1);
		}
		if (gameDb.getMedal3 () == 0 && gameDb.getLikeUs () == "true") {
			gameDb.setMedal3 (1);
		}
		// Example: rank 2 with 7 days of daily bonus grants medal 4; rank 2 with 6 days, or rank 0
		// with any number of days, does not.
		if (gameDb.getMedal4 () == 0 && lbRank <= 3 && lbRank >= 1 && gameDb.getNoDaysPlayedForDailyBonus () >= 7) {
			gameDb.setMedal4 (1);
		}
		if (gameDb.getMedal5 () == 0 && gameDb.getFbShareCound () >= 10) {
			gameDb.setMedal5 (1);
		}
		if (gameDb.getMedal6 () == 0 && gameDb.getInstallGame () >= 5) { 

			gameDb.setMedal6 (1);
		}
		if (gameDb.getMedal7 () == 0 && lbRank == 1) { 

			gameDb.setMedal7 (1);
		}
		if (gameDb.getMedal8 () == 0 && starCound >= 50) { 
			gameDb.setMedal8 (1);
		}
		if (gameDb.getMedal9 () == 0 && gameDb.getRateApp () == "true") {
			gameDb.setMedal9 (1);
		}
		if (gameDb.getMedal10 () == 0 && gameDb.getFinalLevel () >= 30) {
			gameDb.setMedal10 (1);
		}
        
		// Medal 11 needs all 24 achievement counters at 1 or more; the && chain stops at the first
		// one below 1.
		if (gameDb.getMedal11 () == 0)
        {
			if (gameDb.getAcheive1 () >= 1 && 
				gameDb.getAcheive2 () >= 1 &&
				gameDb.getAcheive3 () >= 1 &&
				gameDb.getAcheive4 () >= 1 &&
				gameDb.getAcheive5 () >= 1 &&
				gameDb.getAcheive6 () >= 1 &&
				gameDb.getAcheive7 () >= 1 &&
				gameDb.getAcheive8 () >= 1 &&
				gameDb.getAcheive9 () >= 1 &&
				gameDb.getAcheive10 () >= 1 &&
				gameDb.getAcheive11 () >= 1 &&
				gameDb.getAcheive12 () >= 1 &&
				gameDb.getAcheive13 () >= 1 &&
				gameDb.getAcheive14 () >= 1 && 
				gameDb.getAcheive15 () >= 1 && 
				gameDb.getAcheive16 () >= 1 &&
			    gameDb.getAcheive17 () >= 1 &&
				gameDb.getAcheive18 () >= 1 &&
				gameDb.getAcheive19 () >= 1 &&
				gameDb.getAcheive20 () >= 1 &&
				gameDb.getAcheive21 () >= 1 &&
				gameDb.getAcheive22 () >= 1 &&
				gameDb.getAcheive23 () >= 1 &&
			    gameDb.getAcheive24 () >= 1) { 
			
				gameDb.setMedal11 (1);
			}
		}
		if (gameDb.getMedal12 () == 0 && gameDb.getDailyChallange () == "true") {
			gameDb.setMedal12 (1);
		}
        
	}

	void starCounds ()
	{
		// Summing is skipped once medal 8 is held because the total feeds only that medal's
		// 50-star test in Update.
		if (gameDb.getMedal8 () == 0) {
			starCound = gameDb.getLevel1StarCound () + gameDb.getLevel2StarCound () + 
			            gameDb.getLevel3StarCound () + gameDb.getLevel4StarCound () + 
						gameDb.getLevel5StarCound () + gameDb.getLevel6StarCound () +
						gameDb.getLevel7StarCound () + gameDb.getLevel8StarCound () +
						gameDb.getLevel9StarCound () + gameDb.getLevel10StarCound () +
						gameDb.getLevel11StarCound () + gameDb.getLevel12StarCound () + 
						gameDb.getLevel13StarCound () + gameDb.getLevel14StarCound () +
						gameDb.getLevel15StarCound () + gameDb.getLevel16StarCound () +
						gameDb.getLevel17StarCound () + gameDb.getLevel18StarCound () +
						gameDb.getLevel19StarCound () + gameDb.getLevel20StarCound () +
						gameDb.getLevel21StarCound () + gameDb.getLevel22StarCound () +
						gameDb.getLevel23StarCound () + gameDb.getLevel24StarCound () +
						gameDb.getLevel25StarCound () + gameDb.getLevel26StarCound () +
						gameDb.getLevel27StarCound () + gameDb.getLevel28StarCound () +
						gameDb.getLevel29StarCound () + gameDb.getLevel30StarCound ();
			print ("starCound " + starCound);
		}
	}
	
}
