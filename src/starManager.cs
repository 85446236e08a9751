/*
 * Shows a level's three star icons and three mission markers by switching pairs of scene objects
 * on and off. For each slot, the object in activate is shown when the slot is earned, and the
 * object at the same index in deActivate is shown when it is not. Start reads the current level
 * from gameDb and then calls init. init loads the level's three mission flags from PlayerPrefs,
 * sets the mission pairs, hides some mission slots on early levels, and compares the level's
 * stored coin count with three per-level thresholds to light stars. Update is empty, so changes to
 * saved data show only when the component starts again.
 */
using UnityEngine;
using UnityEngine.UI;

public class starManager : MonoBehaviour {

	/// <summary>
	/// Objects shown for an earned slot. Indices 0, 1 and 2 are the stars for the high, middle and
	/// low coin thresholds. Indices 3–4, 5–6 and 7–8 are the pairs for missions 1, 2 and 3. init
	/// indexes up to 8, so the array needs at least nine entries.
	/// </summary>
	public GameObject[] activate;
	/// <summary>
	/// Counterparts of activate, index for index, shown when the slot at that index is not earned.
	/// This array needs the same nine-entry layout.
	/// </summary>
	public GameObject[] deActivate;

	/// <summary>
	/// Mission flags that init loads from PlayerPrefs. They keep their default of false when
	/// curLevel is not between 1 and 30, because the switch then matches no case.
	/// </summary>
	bool mission1;
	bool mission2;
	bool mission3;

	/// <summary>
	/// Level whose stars and missions are displayed. Start takes it from gameDb.getLevel, and init
	/// branches on it throughout.
	/// </summary>
	int curLevel;

	int finalLevel;

	/// <summary>
	/// Coin thresholds per level: Star3 is the highest, Star2 is two thirds of it and Star1 one
	/// third. Levels 1 to 10 share 1500/1000/500, so a score of 1200 on level 4 lights the middle
	/// and low stars only.
	/// </summary>
	int level1Star3Val = 1500;
	int level1Star2Val = 1000;
	int level1Star1Val = 500;
	
	int level2Star3Val = 1500;
	int level2Star2Val = 1000;
	int level2Star1Val = 500;
	
	int level3Star3Val = 1500;
	int level3Star2Val = 1000;
	int level3Star1Val = 500;
	
	int level4Star3Val = 1500;
	int level4Star2Val = 1000;
	int level4Star1Val = 500;
	
	int level5Star3Val = 1500;
	int level5Star2Val = 1000;
	int level5Star1Val = 500;
	
	int level6Star3Val = 1500;
	int level6Star2Val = 1000;
	int level6Star1Val = 500;

	int level7Star3Val = 1500;
	int level7Star2Val = 1000;
	int level7Star1Val = 500;
	
	int level8Star3Val = 1500;
	int level8Star2Val = 1000;
	int level8Star1Val = 500;
	
	int level9Star3Val = 1500;
	int level9Star2Val = 1000;
	int level9Star1Val = 500;
	
	int level10Star3Val = 1500;
	int level10Star2Val = 1000;
	int level10Star1Val = 500;
	
 /// <summary>
 /// Levels 11 to 20 use 2250/1500/750, keeping the same 3:2:1 ratio.
 /// </summary>
 int level11Star3Val = 2250;
 int level11Star2Val = 1500;
 int level11Star1Val = 750;

 int level12Star3Val = 2250;
 int level12Star2Val = 1500;
 int level12Star1Val = 750;

 int level13Star3Val = 2250;
 int level13Star2Val = 1500;
 int level13Star1Val = 750;

 int level14Star3Val = 2250;
 int level14Star2Val = 1500;
 int level14Star1Val = 750;
 
 int level15Star3Val = 2250;
 int level15Star2Val = 1500;
 int level15Star1Val = 750;
 
 int level16Star3Val = 2250;
 int level16Star2Val = 1500;
 int level16Star1Val = 750;
 
 int level17Star3Val = 2250;
 int level17Star2Val = 1500;
 int level17Star1Val = 750;
 
 int level18Star3Val = 2250;
 int level18Star2Val = 1500;
 int level18Star1Val = 750;
 
 int level19Star3Val = 2250;
 int level19Star2Val = 1500;
 int level19Star1Val = 750;
 
 int level20Star3Val = 2250;
 int level20Star2Val = 1500;
 int level20Star1Val = 750;
  
 /// <summary>
 /// Levels 21 to 25 use 3000/2000/1000.
 /// </summary>
 int level21Star3Val = 3000;
 int level21Star2Val = 2000;
 int level21Star1Val = 1000;

 int level22Star3Val = 3000;
 int level22Star2Val = 2000;
 int level22Star1Val = 1000;
 
 int level23Star3Val = 3000;
 int level23Star2Val = 2000;
 int level23Star1Val = 1000;
 
 int level24Star3Val = 3000;
 int level24Star2Val = 2000;
 int level24Star1Val = 1000;
 
 int level25Star3Val = 3000;
 int level25Star2Val = 2000;
 int level25Star1Val = 1000;
 
 /// <summary>
 /// Levels 26 and 27 double the previous band to 6000/4000/2000.
 /// </summary>
 int level26Star3Val = 6000;
 int level26Star2Val = 4000;
 int level26Star1Val = 2000;

 int level27Star3Val = 6000;
 int level27Star2Val = 4000;
 int level27Star1Val = 2000;

 /// <summary>
 /// Levels 28 and 29 use 7500/5000/2500.
 /// </summary>
 int level28Star3Val = 7500;
 int level28Star2Val = 5000;
 int level28Star1Val = 2500;

 int level29Star3Val = 7500;
 int level29Star2Val = 5000;
 int level29Star1Val = 2500;
 
 /// <summary>
 /// Level 30 has the largest thresholds, 15000/10000/5000. No fields exist beyond level 30, so
 /// higher levels keep thresholds of zero in init.
 /// </summary>
 int level30Star3Val = 15000;
 int level30Star2Val = 10000;
 int level30Star1Val = 5000;

	// Use this for initialization
	void Start () {
		finalLevel = gameDb.getFinalLevel ();
		// curLevel must be assigned before init runs, because every branch in init keys off it. If
		// init ran first, the level would be 0: no mission case matches, all thresholds stay 0,
		// the else branch reads Level0Coin as 0, and all three stars light.
		curLevel = gameDb.getLevel ();
		init ();
	}
	
	/// <summary>
	/// Recomputes every slot from saved data, and each call writes every index from 0 to 8 of both
	/// arrays. The steps run in a fixed order: mission flags, mission pairs, the early-level
	/// mission override, then stars.
	/// </summary>
	void init(){
		// Each case reads three keys, level{N}FirstMission, level{N}SndMission and
		// level{N}TrdMission, for levels 1 to 30. These names must match the keys under which
		// mission results are saved.
		switch (curLevel) {
		case 1:
			// A flag is true only when the stored string equals "true" exactly. A missing key, or
			// any other text such as "True", yields false.
			mission1 = PlayerPrefs.GetString ("level1FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level1SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level1TrdMission")=="true" ? true : false;
			break;
		case 2:
			mission1 = PlayerPrefs.GetString ("level2FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level2SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level2TrdMission")=="true" ? true : false;
			break;
		case 3:
			mission1 = PlayerPrefs.GetString ("level3FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level3SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level3TrdMission")=="true" ? true : false;
			break;
		case 4:
			mission1 = PlayerPrefs.GetString ("level4FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level4SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level4TrdMission")=="true" ? true : false;
			break;
		case 5:
			mission1 = PlayerPrefs.GetString ("level5FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level5SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level5TrdMission")=="true" ? true : false;
			break;
		case 6:
			mission1 = PlayerPrefs.GetString ("level6FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level6SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level6TrdMission")=="true" ? true : false;
			break;
		case 7:
			mission1 = PlayerPrefs.GetString ("level7FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level7SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level7TrdMission")=="true" ? true : false;
			break;
		case 8:
			mission1 = PlayerPrefs.GetString ("level8FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level8SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level8TrdMission")=="true" ? true : false;
			break;
		case 9:
			mission1 = PlayerPrefs.GetString ("level9FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level9SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level9TrdMission")=="true" ? true : false;
			break;
		case 10:
			mission1 = PlayerPrefs.GetString ("level10FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level10SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level10TrdMission")=="true" ? true : false;
			break;
		case 11:
			mission1 = PlayerPrefs.GetString ("level11FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level11SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level11TrdMission")=="true" ? true : false;
			break;
		case 12:
			mission1 = PlayerPrefs.GetString ("level12FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level12SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level12TrdMission")=="true" ? true : false;
			break;
		case 13:
			mission1 = PlayerPrefs.GetString ("level13FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level13SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level13TrdMission")=="true" ? true : false;
			break;
		case 14:
			mission1 = PlayerPrefs.GetString ("level14FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level14SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level14TrdMission")=="true" ? true : false;
			break;
		case 15:
			mission1 = PlayerPrefs.GetString ("level15FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level15SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level15TrdMission")=="true" ? true : false;
			break;
		case 16:
			mission1 = PlayerPrefs.GetString ("level16FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level16SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level16TrdMission")=="true" ? true : false;
			break;
		case 17:
			mission1 = PlayerPrefs.GetString ("level17FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level17SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level17TrdMission")=="true" ? true : false;
			break;
		case 18:
			mission1 = PlayerPrefs.GetString ("level18FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level18SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level18TrdMission")=="true" ? true : false;
			break;
		case 19:
			mission1 = PlayerPrefs.GetString ("level19FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level19SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level19TrdMission")=="true" ? true : false;
			break;
		case 20:
			mission1 = PlayerPrefs.GetString ("level20FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level20SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level20TrdMission")=="true" ? true : false;
			break;
		case 21:
			mission1 = PlayerPrefs.GetString ("level21FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level21SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level21TrdMission")=="true" ? true : false;
			break;
		case 22:
			mission1 = PlayerPrefs.GetString ("level22FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level22SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level22TrdMission")=="true" ? true : false;
			break;
		case 23:
			mission1 = PlayerPrefs.GetString ("level23FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level23SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level23TrdMission")=="true" ? true : false;
			break;
		case 24:
			mission1 = PlayerPrefs.GetString ("level24FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level24SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level24TrdMission")=="true" ? true : false;
			break;
		case 25:
			mission1 = PlayerPrefs.GetString ("level25FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level25SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level25TrdMission")=="true" ? true : false;
			break;
		case 26:
			mission1 = PlayerPrefs.GetString ("level26FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level26SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level26TrdMission")=="true" ? true : false;
			break;
		case 27:
			mission1 = PlayerPrefs.GetString ("level27FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level27SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level27TrdMission")=="true" ? true : false;
			break;
		case 28:
			mission1 = PlayerPrefs.GetString ("level28FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level28SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level28TrdMission")=="true" ? true : false;
			break;
		case 29:
			mission1 = PlayerPrefs.GetString ("level29FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level29SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level29TrdMission")=="true" ? true : false;
			break;
		case 30:
			mission1 = PlayerPrefs.GetString ("level30FirstMission")=="true" ? true : false;
			mission2 = PlayerPrefs.GetString ("level30SndMission")=="true" ? true : false;
			mission3 = PlayerPrefs.GetString ("level30TrdMission")=="true" ? true : false;
			break;
		}

	
		// Mission 1 uses indices 3 and 4 of both arrays. In each branch the activate objects and
		// the deActivate objects take opposite states, so exactly one object of each pair is
		// visible.
		if (mission1) {
			activate[3].active = true;
			activate[4].active = true;
			deActivate[3].active = false;
			deActivate[4].active = false;
		} else {
			activate[3].active = false;
			activate[4].active = false;
			deActivate[3].active = true;
			deActivate[4].active = true;
		}
		
		// Mission 2 drives indices 5 and 6 the same way. For levels up to 5 this result is
		// overwritten by the override below.
		if (mission2) {
			activate[5].active = true;
			activate[6].active = true;
			deActivate[5].active = false;
			deActivate[6].active = false;
		} else {
			activate[5].active = false;
			activate[6].active = false;
			deActivate[5].active = true;
			deActivate[6].active = true;
		}
		// Mission 3 drives indices 7 and 8. Levels up to 10 lose this pair to the override below.
		if (mission3) {
			activate[7].active = true;
			activate[8].active = true;
			deActivate[7].active = false;
			deActivate[8].active = false;
		} else {
			activate[7].active = false;
			activate[8].active = false;
			deActivate[7].active = true;
			deActivate[8].active = true;
		} 

		// This override must follow the mission blocks above, because it replaces their result.
		// For levels up to 5, both objects of every pair at indices 5 to 8 are hidden, so neither
		// the earned nor the unearned marker appears and only mission 1 is shown.
		if (gameDb.getLevel () <= 5) {
			activate[5].active = false;
			activate[6].active = false;
			deActivate[5].active = false;
			deActivate[6].active = false;
			activate[7].active = false;
			activate[8].active = false;
			deActivate[7].active = false;
			deActivate[8].active = false;
		} else if (gameDb.getLevel () <= 10) {
			// Levels 6 to 10 hide only the mission 3 pair at indices 7 and 8. From level 11 on,
			// all three missions stay as set above.
			activate[7].active = false;
			activate[8].active = false;
			deActivate[7].active = false;
			deActivate[8].active = false;
		}
	
		// Thresholds for levels 10 and above. They stay 0 when no branch below matches, which
		// makes every star count as earned in the final else branch.
		int star3activate = 0;
		int star2activate = 0;
		int star1activate = 0;
		
		// Only levels 10 to 30 fill these values. Levels 1 to 9 are handled further down with
		// their own fields and never read them.
		if (curLevel == 10) {
			star3activate = level10Star3Val;
			star2activate = level10Star2Val;
			star1activate = level10Star1Val;
			print ("10");
		} else if (curLevel == 11) {
			star3activate = level11Star3Val;
			star2activate = level11Star2Val;
			star1activate = level11Star1Val;
		} else if (curLevel == 12) {
			star3activate = level12Star3Val;
			star2activate = level12Star2Val;
			star1activate = level12Star1Val;
		} else if (curLevel == 13) {
			star3activate = level13Star3Val;
			star2activate = level13Star2Val;
			star1activate = level13Star1Val;
		} else if (curLevel == 14) {
			star3activate = level14Star3Val;
			star2activate = level14Star2Val;
			star1activate = level14Star1Val;
		} else if (curLevel == 15) {
			star3activate = level15Star3Val;
			star2activate = level15Star2Val;
			star1activate = level15Star1Val;
		} else if (curLevel == 16) {
			star3activate = level16Star3Val;
			star2activate = level16Star2Val;
			star1activate = level16Star1Val;
		} else if (curLevel == 17) {
			star3activate = level17Star3Val;
			star2activate = level17Star2Val;
			star1activate = level17Star1Val;
		} else if (curLevel == 18) {
			star3activate = level18Star3Val;
			star2activate = level18Star2Val;
			star1activate = level18Star1Val;
		} else if (curLevel == 19) {
			star3activate = level19Star3Val;
			star2activate = level19Star2Val;
			star1activate = level19Star1Val;
		} else if (curLevel == 20) {
			star3activate = level20Star3Val;
			star2activate = level20Star2Val;
			star1activate = level20Star1Val;
		} else if (curLevel == 21) {
			// From level 21 the thresholds rise again, so a level 22 score of 2500 earns the
			// middle and low stars but not the top one.
			star3activate = level21Star3Val;
			star2activate = level21Star2Val;
			star1activate = level21Star1Val;
		} else if (curLevel == 22) {
			star3activate = level22Star3Val;
			star2activate = level22Star2Val;
			star1activate = level22Star1Val;
		} else if (curLevel == 23) {
			star3activate = level23Star3Val;
			star2activate = level23Star2Val;
			star1activate = level23Star1Val;
		} else if (curLevel == 24) {
			star3activate = level24Star3Val;
			star2activate = level24Star2Val;
			star1activate = level24Star1Val;
		} else if (curLevel == 25) {
			star3activate = level25Star3Val;
			star2activate = level25Star2Val;
			star1activate = level25Star1Val;
		} else if (curLevel == 26) {
			star3activate = level26Star3Val;
			star2activate = level26Star2Val;
			star1activate = level26Star1Val;
		} else if (curLevel == 27) {
			star3activate = level27Star3Val;
			star2activate = level27Star2Val;
			star1activate = level27Star1Val;
		} else if (curLevel == 28) {
			star3activate = level28Star3Val;
			star2activate = level28Star2Val;
			star1activate = level28Star1Val;
		} else if (curLevel == 29) {
			star3activate = level29Star3Val;
			star2activate = level29Star2Val;
			star1activate = level29Star1Val;
		} else if (curLevel == 30) {
			// Level 30 is the last case; any curLevel above it or below 1 leaves all three
			// thresholds at 0.
			star3activate = level30Star3Val;
			star2activate = level30Star2Val;
			star1activate = level30Star1Val;
		}

		// Levels 1 to 9 each have a branch that reads coins through a level-specific gameDb
		// getter. Every other level, including level 10, goes to the final else branch. The three
		// checks are independent, and because thresholds fall from Star3 to Star1, lit stars
		// always form a run ending at index 2: a score of 1000 lights indices 1 and 2 but not 0.
		if (curLevel == 1) {
		
			// Index 0 is the star for the highest threshold. Reaching it exactly counts, because
			// the comparison is >=.
			if(gameDb.getLevel1Coin() >= level1Star3Val){
			
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			
			// Index 1 compares against the middle threshold.
			if(gameDb.getLevel1Coin() >= level1Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			// Index 2 uses the lowest threshold, so it is the first star earned on this level.
			if(gameDb.getLevel1Coin() >= level1Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 2) {
		
			// Levels 2 to 9 repeat the level 1 checks with their own coin getter and threshold
			// fields.
			if(gameDb.getLevel2Coin() >= level2Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			
			if(gameDb.getLevel2Coin() >= level2Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel2Coin() >= level2Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 3) {
		
			if(gameDb.getLevel3Coin() >= level3Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			if(gameDb.getLevel3Coin() >= level3Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel3Coin() >= level3Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 4) {
		
			if(gameDb.getLevel4Coin() >= level4Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			if(gameDb.getLevel4Coin() >= level4Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel4Coin() >= level4Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 5) {
		
			// Level 5 is the last level that the override above limits to mission 1; its stars
			// follow the same rules as the other early levels.
			if(gameDb.getLevel5Coin() >= level5Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			if(gameDb.getLevel5Coin() >= level5Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel5Coin() >= level5Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 6) {
		
			if(gameDb.getLevel6Coin() >= level6Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			if(gameDb.getLevel6Coin() >= level6Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel6Coin() >= level6Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 7) {
		
			if(gameDb.getLevel7Coin() >= level7Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			
			if(gameDb.getLevel7Coin() >= level7Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel7Coin() >= level7Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 8) {
		
			if(gameDb.getLevel8Coin() >= level8Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			if(gameDb.getLevel8Coin() >= level8Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel8Coin() >= level8Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else if (curLevel == 9) {
		
			// Level 9 is the last level with its own getter. Level 10 reaches the else branch,
			// using the thresholds that the chain above copied from its fields.
			if(gameDb.getLevel9Coin() >= level9Star3Val){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			if(gameDb.getLevel9Coin() >= level9Star2Val){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			if(gameDb.getLevel9Coin() >= level9Star1Val){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		} else {
			print ("eee10");
			// Coins for these levels are read straight from PlayerPrefs under a key built from the
			// level number, for example "Level12Coin", with 0 when the key is missing.
			int levelCoin = PlayerPrefs.GetInt ("Level" + curLevel + "Coin", 0);
			// With level 12's 2250/1500/750, a stored 1600 fails this check but passes the next
			// two, lighting indices 1 and 2. For a level outside 1 to 30 all thresholds are 0, so
			// even a score of 0 lights all three stars.
			if(levelCoin >= star3activate){
				activate[0].active = true;
				deActivate[0].active = false;
			}else{
				activate[0].active = false;
				deActivate[0].active = true;
				
			}
			
			// Middle threshold for index 1.
			if(levelCoin >= star2activate){
				activate[1].active = true;
				deActivate[1].active = false;
				
			}else{
				activate[1].active = false;
				deActivate[1].active = true;
			}
			
			// Lowest threshold for index 2. As with the other two checks, both objects of the pair
			// are written, so one is shown and the other hidden whatever their earlier state.
			if(levelCoin >= star1activate){
				activate[2].active = true;
				deActivate[2].active = false;
				
			}else{
				activate[2].active = false;
				deActivate[2].active = true;
			}
		}
	}
	

	// Update is called once per frame
	void Update () {
	
	}
}
