/*
 * Tracks goals for a single run and progress across levels, all stored through gameDb, in either
 * mission mode or distance mode. Start seeds the stored state on first launch and picks the mode
 * from gameDb. In mission mode, each frame missionsLogic checks the current mission's goal against
 * the run counters and GameAttribute values, displayMission redraws the progress label, and a
 * toggle mirrors the completion flags. In any other mode, Update raises a stored distance
 * threshold and level number as the run passes each threshold. Other scripts raise the public
 * counters, missionsLogic and displayMission read them, and Reset zeroes them for the next run.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
/// <summary>
/// Only one live copy is expected, because Start writes itself into the static instance field, so a
/// second copy would replace the first.
/// </summary>
public class missionsAndLevel : MonoBehaviour {
	/// <summary>
	/// Goal thresholds, one per mission number; every check compares a counter against them with
	/// &gt;=, so reaching the exact value counts as done. mission9Val is also the distance half of
	/// mission 3's goal.
	/// </summary>
	private const int mission1Val=500;
	private const int mission2Val=300;
	private const int mission3Val=300;
	private const int mission4Val=1;
	private const int mission5Val=50;
	private const int mission6Val=50;
	private const int mission7Val=50;
	private const int mission8Val=1;
	private const int mission9Val=500;
	private const int mission10Val=800;
	private const int mission11Val=1200;
	private const int mission12Val=1500;
	private const int mission13Val=1;
	private const int mission14Val=2000;
	private const int mission15Val1=1;
	private const int mission15Val2=7;
	private const int mission16Val=600;
	private const int mission17Val=100;
	private const int mission18Val=3000;
	private const int mission19Val=100;
	private const int mission20Val=2;
	private const int mission21Val=1500;
	private const int mission22Val=200;
	private const int mission23Val=5;
	private const int mission24Val=3000;
	private const int mission25Val=5000;
	private const int mission26Val=7;
	/// <summary>
	/// Mission 27 needs all three of these counts at once: NutroCnt, AutoCnt and sheildBoostCnt, in
	/// that order.
	/// </summary>
	private const int mission27Val1=2;
	private const int mission27Val2=4;
	private const int mission27Val3=3;
	private const int mission28Val=10;
	private const int mission29Val=2500;
	private const int mission30Val=2000;
	/// <summary>
	/// Set in Start, not Awake, so this static reference stays null until this component's Start
	/// has run.
	/// </summary>
	public static missionsAndLevel instance;
	/// <summary>
	/// Set true the first time the current mission's goal is met in a run. It stops missionsLogic
	/// from firing that mission again, makes displayMission show the full goal, and turns tog on.
	/// Nothing in this class sets it back to false, including Reset.
	/// </summary>
	[HideInInspector]public bool levelEndActivate;
	/// <summary>
	/// Only read here. It is treated like a finished level: displayMission shows the full goal and
	/// Update turns tog on.
	/// </summary>
	[HideInInspector]public bool levelReplay;
	public Text missionText,rewardText;
	/// <summary>
	/// The panel that runMissionNotification restarts and that LevelFinishText hides after a delay.
	/// </summary>
	public GameObject missionNot;//missionNotification
	public Text DisplayMission,curlevel,misText;
	public Toggle tog;
	private string FinishText="Congrats!-You Have Completed This Level";
	/// <summary>
	/// In mission mode, level is read again from gameDb each frame after missionsLogic runs, so a
	/// change to the stored mission level takes effect one frame later. curMission holds only the
	/// value being shown by displayMission.
	/// </summary>
	private int curMission,level;
	/// <summary>
	/// Per-run counters that other scripts raise. missionsLogic compares them with the goals,
	/// displayMission shows them, and Reset zeroes them.
	/// </summary>
	[HideInInspector]public int NutroCnt;
	[HideInInspector]public int jumpCnt;
	[HideInInspector]public int RhinoFood;
	[HideInInspector]public int RabbitFood;
	[HideInInspector]public int DeerFood;
	[HideInInspector]public int AutoCnt;
	[HideInInspector]public int highSpeedCnt;
	[HideInInspector]public int sheildBoostCnt;
	/// <summary>
	/// Stored as a float but shown after an int cast, which truncates: 499.9 displays as 499 and is
	/// still below a 500 goal.
	/// </summary>
	[HideInInspector]public float CoinDist;
	void Start(){
		instance=this;
		// A stored distance threshold of 0 is read as no saved progress. It seeds the first
		// distance threshold at 300 and sets both the mission level and the distance level to 1.
		if(gameDb.getLevelVal()==0){
			gameDb.setLevelVal(300);
			gameDb.setMissionLevel(1);
			gameDb.setLevel(1);
		}
		// Only the exact string "mission" selects mission mode; any other value, including an
		// empty one, runs distance mode.
		if(gameDb.getMode()=="mission"){
			level= gameDb.getMissionLevel();
			// The mission text is shown twice: once in the notification panel that pops up, and
			// once in misText, which stays on screen.
			runMissionNotification(gameDb.GetFirstMission(),gameDb.GetReward());
			misText.gameObject.SetActive(true);
			misText.text=string.Empty+gameDb.GetFirstMission();
		}else{
			level= gameDb.getLevel();
			DisplayMission.text="Level "+level;
			misText.gameObject.SetActive(false);
			// An empty reward string makes runMissionNotification write a blank reward line
			// instead of a "Reward:" label.
			runMissionNotification("Try beating your best distance","");
		}
	}
	void Update(){
		if(gameDb.getMode()=="mission"){
			// missionsLogic runs before displayMission so that, on the frame a goal is met,
			// levelEndActivate is already true and the label jumps straight to the full goal.
			missionsLogic();
			displayMission();
			level= gameDb.getMissionLevel();
			if(levelEndActivate||levelReplay){
				// The toggle follows the completion flags. Writing to it only when its state
				// differs avoids setting the same value again every frame.
				if(!tog.isOn){
					tog.isOn=true;
				}
			}else{
				if(tog.isOn){
					tog.isOn=false;
				}
			}
		}else{
			// In distance mode the threshold is stored in gameDb, not in a field. For example,
			// with a threshold of 300 and a distance of 300, the threshold becomes 600 and the
			// level becomes 2. Only one step happens per frame, so a distance far past the
			// threshold climbs one level per frame until it catches up.
			if(gameDb.getLevelVal()<=GameAttribute.gameAttribute.distance){
				gameDb.setLevelVal(gameDb.getLevelVal()+300);
				gameDb.setLevel(gameDb.getLevel()+1);
				runMissionNotification(FinishText,"");
				// Started by name, so renaming the coroutine breaks this call silently. The panel
				// is already active from runMissionNotification; this only schedules the hide
				// three seconds later.
				StartCoroutine ("LevelFinishText");//3sec later
				level= gameDb.getLevel();
				DisplayMission.text="Level "+level;
			}
		}
	}
	/// <summary>
	/// The reward line gets a "Reward: " prefix unless the reward string is empty, in which case it
	/// becomes a single space.
	/// </summary>
	void runMissionNotification(string txt,string txt1){
		missionText.text=txt;
		if(txt1==string.Empty){
			rewardText.text=" "+txt1;
		}else{
			rewardText.text="Reward: "+txt1;
		}
		// Turning the panel off and then on makes its components run their disable and enable
		// callbacks again. This replays the notification even if it is already visible.
		missionNot.SetActive(false);
		missionNot.SetActive(true);
	}
	/// <summary>
	/// Hides the panel after three seconds no matter what it shows then, so a notification raised
	/// during those seconds is hidden early as well.
	/// </summary>
	IEnumerator LevelFinishText(){
		missionNot.SetActive(true);
		yield return new WaitForSeconds(3.0f);
		missionNot.SetActive(false);
	}
	/// <summary>
	/// Every case uses the same gate. The current level must equal the stored final (highest
	/// unlocked) level, so replaying an earlier mission never fires. levelEndActivate must be
	/// false, so it fires at most once per run. Then the goal must be met. When it passes, it shows
	/// the finish notification and sets levelEndActivate. Only if the level's stored flag is the
	/// string "true" does it flip that flag to "false", unlock the next level, raise the final
	/// level, and grant coins or gems, so each reward is paid once. Example: on level 1 with
	/// distance 500 and final level 1, it adds 100 coins and the final level becomes 2. A level
	/// with no matching case does nothing.
	/// </summary>
	void missionsLogic() {
		switch(level)
		{
		case 1:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(GameAttribute.gameAttribute.distance>=mission1Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel1()=="true"){
					gameDb.setLevel1("false");
					gameDb.setLevel2("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+100);
				}

			}
				
			break;
		case 2:
			// This goal uses the run's coin count from GameAttribute, not the stored coin total
			// that missions 14 and 18 check.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(GameAttribute.gameAttribute.coin>=mission2Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel2()=="true"){
					gameDb.setLevel2("false");
					gameDb.setLevel3("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+3);
				}
				print("finish "+gameDb.GetFirstMission());

			}
				
			break;
		case 3:
			// Both parts must hold in the same run: at least 300 coins and a distance of at least
			// mission9Val (500).
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(GameAttribute.gameAttribute.coin>=mission3Val)&&(GameAttribute.gameAttribute.distance>=mission9Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel3()=="true"){
					gameDb.setLevel3("false");
					gameDb.setLevel4("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+150);
				}
				print("finish "+gameDb.GetFirstMission());

			}
				
			break;
		case 4:
			// A single counted event, NutroCnt reaching 1, completes this mission.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(NutroCnt>=mission4Val)){
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel4()=="true"){
					gameDb.setLevel4("false");
					gameDb.setLevel5("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+200);
					
					
				}
				print("finish "+gameDb.GetFirstMission());
				
				
			}
				
			break;
		case 5:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(RabbitFood>=mission5Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel5()=="true"){
					gameDb.setLevel5("false");
					gameDb.setLevel6("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+4);
					
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 6:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(DeerFood>=mission6Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel6()=="true"){
					gameDb.setLevel6("false");
					gameDb.setLevel7("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+200);
					
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 7:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(RhinoFood>=mission7Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel7()=="true"){
					gameDb.setLevel7("false");
					gameDb.setLevel8("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+4);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 8:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(AutoCnt>=mission8Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel8()=="true"){
					gameDb.setLevel8("false");
					gameDb.setLevel9("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+250);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 9:
			// Missions 9, 10, 11, 12, 21, 24 and 29 all measure CoinDist, with goals of 500, 800,
			// 1200, 1500, 1500, 3000 and 2500.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(CoinDist>=mission9Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel9()=="true"){
					gameDb.setLevel9("false");
					gameDb.setLevel10("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+4);
					
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 10:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(CoinDist>=mission10Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel10()=="true"){
					gameDb.setLevel10("false");
					gameDb.setLevel11("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+5);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 11:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(CoinDist>=mission11Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel11()=="true"){
					gameDb.setLevel11("false");
					gameDb.setLevel12("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+300);
					
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 12:
			// The gate and the goal check are split into two nested ifs here, but the outcome
			// matches the single combined condition used by the other cases.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate){
				print(CoinDist);
				if(CoinDist>=mission12Val){
					
					runMissionNotification(FinishText,gameDb.GetReward());
					levelEndActivate=true;
					if(gameDb.getLevel12()=="true"){
						gameDb.setLevel12("false");
						gameDb.setLevel13("true");
						gameDb.setFinalLevel(level+1);
						gameDb.setTotalCoin(gameDb.getTotalCoin()+330);
						
					}
					print("finish "+gameDb.GetFirstMission());
			}
				
			}
			
			break;
		case 13:
			// Printed before the goal check, so CoinDist is logged every frame while this mission
			// is open and unfinished, even though the goal is sheildBoostCnt.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate){
				print(CoinDist);
				if(sheildBoostCnt>=mission13Val){
					
					runMissionNotification(FinishText,gameDb.GetReward());
					levelEndActivate=true;
					if(gameDb.getLevel13()=="true"){
						gameDb.setLevel13("false");
						gameDb.setLevel14("true");
						gameDb.setFinalLevel(level+1);
						gameDb.setTotalGems(gameDb.getTotalGems()+5);
						
					}
					print("finish "+gameDb.GetFirstMission());
				}
				
			}
			
			break;
		case 14:
			// The goal reads the stored coin total, so coins earned across runs count toward it.
			// The reward is added to that same total: a total of 2000 passes and becomes 2350.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(gameDb.getTotalCoin()>=mission14Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel14()=="true"){
					gameDb.setLevel14("false");
					gameDb.setLevel15("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+350);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 15:
			// Only mission15Val1 is compared here; a highSpeedCnt of 1 completes the mission.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(highSpeedCnt>=mission15Val1)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel15()=="true"){
					gameDb.setLevel15("false");
					gameDb.setLevel16("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+400);

				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 16:
			// The distance part of this goal is the literal 1000, not one of the named constants.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(GameAttribute.gameAttribute.coin>=mission16Val)&&(GameAttribute.gameAttribute.distance>=1000)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel16()=="true"){
					gameDb.setLevel16("false");
					gameDb.setLevel17("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+6);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 17:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(RabbitFood>=mission17Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel17()=="true"){
					gameDb.setLevel17("false");
					gameDb.setLevel18("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+8);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 18:
			// Like mission 14, this checks the stored coin total; a total of 3000 passes and
			// becomes 3500 after the reward.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(gameDb.getTotalCoin()>=mission18Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel18()=="true"){
					gameDb.setLevel18("false");
					gameDb.setLevel19("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+500);
					
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 19:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(DeerFood>=mission19Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel19()=="true"){
					gameDb.setLevel19("false");
					gameDb.setLevel20("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+550);
					
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 20:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(AutoCnt>=mission20Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel20()=="true"){
					gameDb.setLevel20("false");
					gameDb.setLevel21("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+600);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 21:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(CoinDist>=mission21Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel21()=="true"){
					gameDb.setLevel21("false");
					gameDb.setLevel22("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+10);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 22:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(RhinoFood>=mission22Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel22()=="true"){
					gameDb.setLevel22("false");
					gameDb.setLevel23("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+650);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 23:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(NutroCnt>=mission23Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel23()=="true"){
					gameDb.setLevel23("false");
					gameDb.setLevel24("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+10);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 24:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(CoinDist>=mission24Val)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel24()=="true"){
					gameDb.setLevel24("false");
					gameDb.setLevel25("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+700);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 25:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(GameAttribute.gameAttribute.distance>=mission25Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel25()=="true"){
					gameDb.setLevel25("false");
					// Here the final level is raised before the next level's flag is set, the
					// reverse of the other cases. Both are plain writes, so the result is the
					// same.
					gameDb.setFinalLevel(level+1);
					gameDb.setLevel26("true");
					gameDb.setTotalCoin(gameDb.getTotalCoin()+700);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 26:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(sheildBoostCnt>=mission26Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel26()=="true"){
					gameDb.setLevel26("false");
					gameDb.setLevel27("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+10);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 27:
			// All three counts must meet their goals in the same run. Example: NutroCnt 2, AutoCnt
			// 4 and sheildBoostCnt 3 pass, but any one count below its goal blocks the mission.
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(NutroCnt>=mission27Val1)&&(AutoCnt>=mission27Val2)&&(sheildBoostCnt>=mission27Val3)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel27()=="true"){
					gameDb.setLevel27("false");
					gameDb.setLevel28("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+750);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 28:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(highSpeedCnt>=mission28Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel28()=="true"){
					gameDb.setLevel28("false");
					gameDb.setLevel29("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+800);
					
				}
				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 29:
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(CoinDist>=mission29Val)){
				
				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel29()=="true"){
					gameDb.setLevel29("false");
					gameDb.setLevel30("true");
					gameDb.setFinalLevel(level+1);
					gameDb.setTotalGems(gameDb.getTotalGems()+20);
					
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		case 30:
			// This is the last mission. It sets no next-level flag and does not raise the final
			// level, so the final level stays 30. The finish notification can fire again in a
			// later run, but the coin reward is paid only once because the stored flag is now
			// "false".
			if((gameDb.getFinalLevel()==level)&&!levelEndActivate&&(GameAttribute.gameAttribute.coin>=mission30Val)&&(GameAttribute.gameAttribute.distance>=5000)){

				runMissionNotification(FinishText,gameDb.GetReward());
				levelEndActivate=true;
				if(gameDb.getLevel30()=="true"){
					gameDb.setLevel30("false");
					gameDb.setTotalCoin(gameDb.getTotalCoin()+1000);
				}

				print("finish "+gameDb.GetFirstMission());
				
			}
				
			break;
		}
	}
	/// <summary>
	/// Builds the label "(M:current/goal)" for the current mission. When the level is already
	/// passed (final level above level), finished this run, or being replayed, the current value is
	/// shown equal to the goal. Otherwise it shows the live counter: on level 5 with RabbitFood at
	/// 12, the label reads "(M:12/50)". A level with no matching case leaves the label unchanged.
	/// </summary>
	void displayMission(){
		switch(level)
		{
		case 1:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission1Val;
			}else{
			// The float distance is truncated toward zero for display, so 499.7 shows as 499.
			curMission=(int)GameAttribute.gameAttribute.distance;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission1Val+")";
			break;
		case 2:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission2Val;
			}else{
			curMission=(int)GameAttribute.gameAttribute.coin;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission2Val+")";
			break;
		case 3:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission3Val;
			}else{
			curMission=(int)GameAttribute.gameAttribute.coin;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission3Val+")";
			break;
		case 4:if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission4Val;
			}else{
			curMission=NutroCnt;
			}

			DisplayMission.text="("+"M:"+curMission+"/"+mission4Val+")";
			break;
		case 5:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission5Val;
			}else{
			curMission=RabbitFood;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission5Val+")";
			break;
		case 6:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission6Val;
			}else{
			curMission=DeerFood;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission6Val+")";
			break;
		case 7:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission7Val;
			}else{
			curMission=RhinoFood;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission7Val+")";
			break;
		case 8:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission8Val;
			}else{
			curMission=AutoCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission8Val+")";
			break;
		case 9:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission9Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission9Val+")";
			break;
		case 10:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission10Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission10Val+")";
			break;
		case 11:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission11Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission11Val+")";
			break;
		case 12:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission12Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission12Val+")";
			break;
		case 13:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission13Val;
			}else{
			curMission=sheildBoostCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission13Val+")";
			break;
		case 14:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission14Val;
			}else{
			// Shows the stored coin total, matching the value missionsLogic compares for this
			// mission.
			curMission=gameDb.getTotalCoin();
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission14Val+")";
			break;
		case 15:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission15Val1;
			}else{
			curMission=highSpeedCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission15Val1+")";
			break;
		case 16:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission16Val;
			}else{
			curMission=(int)GameAttribute.gameAttribute.coin;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission16Val+")";
			break;
		case 17:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission17Val;
			}else{
			curMission=RabbitFood;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission17Val+")";
			break;
		case 18:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission18Val;
			}else{
			curMission=gameDb.getTotalCoin();
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission18Val+")";
			break;
		case 19:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission19Val;
			}else{
			curMission=DeerFood;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission19Val+")";
			break;
		case 20:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission20Val;
			}else{
			curMission=AutoCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission20Val+")";
			break;
		case 21:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission21Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission21Val+")";
			break;
		case 22:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission22Val;
			}else{
			curMission=RhinoFood;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission22Val+")";
			break;
		case 23:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission23Val;
			}else{
			curMission=NutroCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission23Val+")";
			break;
		case 24:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission24Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission24Val+")";
			break;
		case 25:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission25Val;
			}else{
			curMission=(int)GameAttribute.gameAttribute.distance;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission25Val+")";
			break;
		case 26:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission26Val;
			}else{
			curMission=sheildBoostCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission26Val+")";
			break;
		case 27:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				// When done, the label shows each of mission 27's three goals against itself, for
				// example "(M:2/2 4/4 3/3)".
				DisplayMission.text="("+"M:"+mission27Val1+"/"+mission27Val1+" "+mission27Val2+"/"+mission27Val2+" "+mission27Val3+"/"+mission27Val3+")";
			}else{
				int temp1=0,temp2=0,temp3=0;
				// Each count is capped at its goal before display, which is a minimum of the two
				// values. With NutroCnt 5, AutoCnt 1 and sheildBoostCnt 0, the label reads "(M:2/2
				// 1/4 0/3)".
				if(mission27Val1<NutroCnt){
					temp1=mission27Val1;
				}else{
					temp1=NutroCnt;
				}
				if(mission27Val2<AutoCnt){
					temp2=mission27Val2;
				}else{
					temp2=AutoCnt;
				}
				if(mission27Val3<sheildBoostCnt){
					temp3=mission27Val3;
				}else{
					temp3=sheildBoostCnt;
				}
				DisplayMission.text="("+"M:"+temp1+"/"+mission27Val1+" "+temp2+"/"+mission27Val2+" "+temp3+"/"+mission27Val3+")";
			}
			break;
		case 28:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission28Val;
			}else{
			curMission=highSpeedCnt;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission28Val+")";
			break;
		case 29:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission29Val;
			}else{
			curMission=(int)CoinDist;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission29Val+")";
			break;
		case 30:
			if ((gameDb.getFinalLevel() > level)||levelEndActivate||levelReplay) {
				curMission=mission30Val;
			}else{
			curMission=(int)GameAttribute.gameAttribute.coin;
			}
			
			DisplayMission.text="("+"M:"+curMission+"/"+mission30Val+")";
			break;
		}
	}
	//reset after a level
	public void Reset(){
		// Zeroes every per-run counter, so the goals that depend on counters start from zero in
		// the next run. It does not touch levelEndActivate, levelReplay or any value stored in
		// gameDb.
		AutoCnt=0;
		jumpCnt=0;
		NutroCnt=0;
		highSpeedCnt=0;
		CoinDist=0;
		RhinoFood=0;
		RabbitFood=0;
		DeerFood=0;
		sheildBoostCnt=0;
	}
}
