/*
 * Drives a mission-selection screen of thirty numbered entries. Each entry in the character array
 * gets its mission text, reward text and number, and is then shown as playable, ticked or
 * non-interactable according to progress read from gameDb. On a first run, detected by an empty
 * stored value for level 2, Start seeds progress so that only mission 1 is open. Start must fill
 * the enable, disable and button arrays before checkVisible runs, because checkVisible reads them
 * by index. Pressing an entry's play button saves the chosen mission number, text and reward
 * through gameDb and loads the gameplay scene, and Escape returns to the main screen.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Also exposes disabled and enabled so other code can show one entry alone or all of them, turning
/// the infoSlide component off while a single entry is isolated.
/// </summary>
public class missionManager : MonoBehaviour{
	/// <summary>
	/// One Button per mission, in mission order. It must hold exactly thirty, because Start pairs
	/// entry i with names[i] and wires button[0] through button[29] by literal index. Each entry
	/// needs the children "banner1", "lock" and "txt", and "banner1" needs "tick", "Button",
	/// "Text2" and "Text2 (1)". A missing child makes Find return null, and the following
	/// .gameObject access throws.
	/// </summary>
	public Button[] character;
	/// <summary>
	/// The "tick" child of each entry's banner. checkVisible shows it for unlocked entries whose
	/// stored status is not "true".
	/// </summary>
	private GameObject[] enable;
	/// <summary>
	/// The "lock" child of each entry. checkVisible only ever hides it, for entries at or below the
	/// final level, so entries above it keep whatever active state the scene gives them.
	/// </summary>
	private GameObject[] disable;
	/// <summary>
	/// Play buttons found inside each banner. Their onClick listeners are the only route into
	/// click.
	/// </summary>
	private Button[] button;
	/// <summary>
	/// Holds the status string of the entry checkVisible is evaluating. Only the exact value "true"
	/// counts as playable.
	/// </summary>
	string curLevel = string.Empty;
	/// <summary>
	/// Activated just before the gameplay scene is requested, so it is visible during the switch.
	/// </summary>
	public GameObject load;

	/// <summary>
	/// Mission descriptions, where index i is mission number i+1. Start shows names[i] on entry i,
	/// and click reads names[val-1], so mission 1 maps to names[0].
	/// </summary>
	string[] names = {
		"Reach 500 meters",
		"Collect 300 Coins",
		"Reach 500 meters & Collect 300 Coins",
		"Use 1 Nutro powerUp",
		"Collect 50 Rabbit Foods",
		"Collect 50 Deer Foods",
		"Collect 50 Rhino Foods",
		"Use 1 AutoTrans powerUp",
		"Reach 500 meters without Collecting Coins",
		"Reach 800 meters with Rabbit",
		"Reach 1200 meters with Deer",
		"Reach 1500 meters with Rhino",
		"Use 1 Sheild powerUp",
		"2000 TotalCoins",
		"Use 1 highSpeed powerUp",
		"Reach 1000 meters & Collect 600 coins",
		"Collect 100 Rabbit Foods",
		"3000 TotalCoins",
		"Collect 100 Deer Foods",
		"Use 2 AutoTrans powerUp",
		"Reach 1500 meters with Rabbit",
		"Collect 200 Rhino Foods",
		"Use 5 Nutro powerUp",
		"Reach 3000 meters with Rhino",
		"Reach 5000 meters",
		"Use 7 Sheild powerUp",
		"Use 2 Nutro,4 AutoTransformer & 3 Shield powerUps",
		"Use 10 highSpeed powerUps",
		"Reach 2500 meters without Collecting Coins",
		"Reach 5000 meters & Collect 2000 Coins",};

	/// <summary>
	/// Reward labels kept parallel to names, so mission 3 pairs "Reach 500 meters &amp; Collect 300
	/// Coins" with "150 Coins". Start prefixes each one with "Reward: " and click passes the bare
	/// label to gameDb.
	/// </summary>
	string[] names1 = {
		"100 Coins",
		"3 Crowns",
		"150 Coins",
		"200 Coins",
		"4 Crowns",
		"200 Coins",
		"4 Crowns",
		"250 Coins",
		"4 Crowns",
		"5 Crowns",
		"300 Coins",
		"330 Coins",
		"5 Crowns",
		"350 Coins",
		"400 Coins",
		"6 Crowns",
		"8 Crowns",
		"500 Coins",
		"550 Coins",
		"600 Coins",
		"10 Crowns",
		"650 Coins",
		"10 Crowns",
		"700 Coins",
		"700 Coins",
		"10 Crowns",
		"750 Coins",
		"800 Coins",
		"20 Crowns",
		"1000 Coins",};

	/// <summary>
	/// Each missionLevelN repeats names[N-1] word for word; for example, missionLevel16 equals
	/// names[15].
	/// </summary>
	const string missionLevel1="Reach 500 meters";
	const string missionLevel2="Collect 300 Coins";
	const string missionLevel3="Reach 500 meters & Collect 300 Coins";
	const string missionLevel4="Use 1 Nutro powerUp";
	const string missionLevel5="Collect 50 Rabbit Foods";
	const string missionLevel6="Collect 50 Deer Foods";
	const string missionLevel7="Collect 50 Rhino Foods";
	const string missionLevel8="Use 1 AutoTrans powerUp";
	const string missionLevel9="Reach 500 meters without Collecting Coins";
	const string missionLevel10="Reach 800 meters with Rabbit";
	const string missionLevel11="Reach 1200 meters with Deer";
	const string missionLevel12="Reach 1500 meters with Rhino";
	const string missionLevel13="Use 1 Sheild powerUp";
	const string missionLevel14="2000 TotalCoins";
	const string missionLevel15="Use 1 highSpeed powerUp";
	const string missionLevel16="Reach 1000 meters & Collect 600 coins";
	const string missionLevel17="Collect 100 Rabbit Foods";
	const string missionLevel18="3000 TotalCoins";
	const string missionLevel19="Collect 100 Deer Foods";
	const string missionLevel20="Use 2 AutoTrans powerUp";
	const string missionLevel21="Reach 1500 meters with Rabbit";
	const string missionLevel22="Collect 200 Rhino Foods";
	const string missionLevel23="Use 5 Nutro powerUp";
	const string missionLevel24="Reach 3000 meters with Rhino";
	const string missionLevel25="Reach 5000 meters";
	const string missionLevel26="Use 7 Sheild powerUp";
	const string missionLevel27="Use 2 Nutro,4 AutoTransformer & 3 Shield powerUps";
	const string missionLevel28="Use 10 highSpeed powerUps";
	const string missionLevel29="Reach 2500 meters without Collecting Coins";
	const string missionLevel30="Reach 5000 meters & Collect 2000 Coins";

	/// <summary>
	/// Each rewardLevelN repeats names1[N-1]; for example, rewardLevel29 equals names1[28], "20
	/// Crowns".
	/// </summary>
	const string rewardLevel1="100 Coins";
	const string rewardLevel2="3 Crowns";
	const string rewardLevel3="150 Coins";
	const string rewardLevel4="200 Coins";
	const string rewardLevel5="4 Crowns";
	const string rewardLevel6="200 Coins";
	const string rewardLevel7="4 Crowns";
	const string rewardLevel8="250 Coins";
	const string rewardLevel9="4 Crowns";
	const string rewardLevel10="5 Crowns";
	const string rewardLevel11="300 Coins";
	const string rewardLevel12="330 Coins";
	const string rewardLevel13="5 Crowns";
	const string rewardLevel14="350 Coins";
	const string rewardLevel15="400 Coins";
	const string rewardLevel16="6 Crowns";
	const string rewardLevel17="8 Crowns";
	const string rewardLevel18="500 Coins";
	const string rewardLevel19="550 Coins";
	const string rewardLevel20="600 Coins";
	const string rewardLevel21="10 Crowns";
	const string rewardLevel22="650 Coins";
	const string rewardLevel23="10 Crowns";
	const string rewardLevel24="700 Coins";
	const string rewardLevel25="700 Coins";
	const string rewardLevel26="10 Crowns";
	const string rewardLevel27="750 Coins";
	const string rewardLevel28="800 Coins";
	const string rewardLevel29="20 Crowns";
	const string rewardLevel30="1000 Coins";

	
	
	/// <summary>
	/// Unity calls this once before the first frame. It seeds progress if needed, binds every
	/// entry's UI children, then sets visibility and wires the buttons.
	/// </summary>
	private void Start(){
		// An empty stored value for level 2 is treated as no saved progress. Seeding sets the
		// final level to 1 and marks only level 1 "true", so checkVisible then opens just mission
		// 1 and greys out missions 2 to 30.
		if (gameDb.getLevel2().Equals (string.Empty)) {
			// The final level is the highest mission number checkVisible treats as reachable;
			// entries numbered above it are made non-interactable.
			gameDb.setFinalLevel (1);
			gameDb.setLevel2 ("false");
			gameDb.setLevel1 ("true");
			gameDb.setLevel3 ("false");
			gameDb.setLevel4 ("false");
			gameDb.setLevel5 ("false");
			gameDb.setLevel6 ("false");
			gameDb.setLevel7 ("false");
			gameDb.setLevel8 ("false");
			gameDb.setLevel9 ("false");
			gameDb.setLevel10 ("false");
			gameDb.setLevel11 ("false");
			gameDb.setLevel12 ("false");
			gameDb.setLevel13 ("false");
			gameDb.setLevel14 ("false");
			gameDb.setLevel15 ("false");
			gameDb.setLevel16 ("false");
			gameDb.setLevel17 ("false");
			gameDb.setLevel18 ("false");
			gameDb.setLevel19 ("false");
			gameDb.setLevel20 ("false");
			gameDb.setLevel21 ("false");
			gameDb.setLevel22 ("false");
			gameDb.setLevel23 ("false");
			gameDb.setLevel24 ("false");
			gameDb.setLevel25 ("false");
			gameDb.setLevel26 ("false");
			gameDb.setLevel27 ("false");
			gameDb.setLevel28 ("false");
			gameDb.setLevel29 ("false");
			gameDb.setLevel30 ("false");
		}
		
		// These arrays are sized from the inspector list, but names, names1 and the literal
		// listener indices assume thirty.
		enable = new GameObject[character.Length];
		disable = new GameObject[character.Length];
		button = new Button[character.Length];
		// The banner and text arrays are local because the texts are written only once here and
		// the banners are not touched again in this class.
		GameObject[] list = new GameObject[character.Length];
		Text[] txt1 = new Text[character.Length];
		Text[] txt2 = new Text[character.Length];
		Text[] txt3 = new Text[character.Length];
		
		// Binds every entry to its child objects and fills its labels; nothing here depends on
		// saved progress.
		for(int i=0;i<character.Length;i++)
		{
			
			// The banner holds the tick, the play button and both texts, so their visibility also
			// depends on the banner's own active state.
			list[i] = character[i].transform.FindChild("banner1").gameObject;
			
			enable[i] = list[i].gameObject.transform.FindChild("tick").gameObject;
			// The lock sits directly under the entry, not under the banner, so hiding the banner
			// does not hide it.
			disable[i] = character[i].transform.FindChild("lock").gameObject;
			button[i]=list[i].transform.FindChild("Button").gameObject.GetComponent<Button>();
			txt1[i] = list[i].transform.FindChild ("Text2").gameObject.GetComponent<Text> ();
			
			// Entry i takes names[i], which is why more than thirty entries would index past the
			// description array.
			txt1[i].text=string.Empty+ names[i];
			txt1 [i].color = Color.black;
			
			// The second text inside the banner carries the reward, coloured blue to set it apart
			// from the black mission text.
			txt2 [i] = list [i].transform.FindChild ("Text2 (1)").gameObject.GetComponent<Text> ();
			txt2[i].text="Reward: "+ names1[i];
			txt2 [i].color = Color.blue;
			
			txt3[i]=character[i].transform.FindChild("txt").gameObject.GetComponent<Text>();
			
			// The number label is 1-based, so the entry at index 4 shows "5".
			txt3[i].text=string.Empty+(i+1);
			
			// Banners and ticks start hidden; checkVisible then sets each tick, lock and button
			// from saved progress while the banner itself stays hidden.
			list [i].SetActive (false);
			enable[i].SetActive (false);
		}
		// Must run after the loop, because it indexes enable, disable and button, which are only
		// filled above.
		checkVisible ();
		
		// Each lambda passes a constant, so button at index k calls click(k+1). With fewer than
		// thirty entries, the first missing index throws and every later listener is left unwired.
		button [0].onClick.AddListener(() => {click(1);});
		button [1].onClick.AddListener(() => {click(2);});
		button [2].onClick.AddListener(() => {click(3);});
		button [3].onClick.AddListener(() => {click(4);});
		button [4].onClick.AddListener(() => {click(5);});
		button [5].onClick.AddListener(() => {click(6);});
		button [6].onClick.AddListener(() => {click(7);});
		button [7].onClick.AddListener(() => {click(8);});
		button [8].onClick.AddListener(() => {click(9);});
		button [9].onClick.AddListener(() => {click(10);});
		button [10].onClick.AddListener(() => {click(11);});
		button [11].onClick.AddListener(() => {click(12);});
		button [12].onClick.AddListener(() => {click(13);});
		button [13].onClick.AddListener(() => {click(14);});
		button [14].onClick.AddListener(() => {click(15);});
		button [15].onClick.AddListener(() => {click(16);});
		button [16].onClick.AddListener(() => {click(17);});
		button [17].onClick.AddListener(() => {click(18);});
		button [18].onClick.AddListener(() => {click(19);});
		button [19].onClick.AddListener(() => {click(20);});
		button [20].onClick.AddListener(() => {click(21);});
		button [21].onClick.AddListener(() => {click(22);});
		button [22].onClick.AddListener(() => {click(23);});
		button [23].onClick.AddListener(() => {click(24);});
		button [24].onClick.AddListener(() => {click(25);});
		button [25].onClick.AddListener(() => {click(26);});
		button [26].onClick.AddListener(() => {click(27);});
		button [27].onClick.AddListener(() => {click(28);});
		button [28].onClick.AddListener(() => {click(29);});
		button [29].onClick.AddListener(() => {click(30);});
		
	}
	
	/***it provide disable of all character except the given one**/
	public void disabled(int f){
		// f is a zero-based array position, not a mission number. A value outside 0 to Length-1
		// matches no entry and leaves all of them hidden.
		for(int i=0;i<character.Length;i++)
		{
			if(i==f){
				character[i].gameObject.SetActive(true);
			}
			else{
				character[i].gameObject.SetActive(false);
			}
		}
		// Requires an infoSlide component on the same GameObject; enabled switches it back on.
		GetComponent<infoSlide>().enabled=false;
	}
	
	/***it provide Enable of all character***/
	public void enabled(){
		// Reactivates every entry without recomputing progress, so ticks, locks and interactable
		// flags stay as checkVisible left them.
		for(int i=0;i<character.Length;i++)
		{
			character[i].gameObject.SetActive(true);
		}
		GetComponent<infoSlide>().enabled=true;
	}
	
	/// <summary>
	/// val is the 1-based mission number from the listeners, valid from 1 to 30. For example,
	/// click(3) stores mission 3, "Reach 500 meters &amp; Collect 300 Coins" and "150 Coins".
	/// </summary>
	void click(int val){

		// The gameplay scene can read back the chosen mission number, its text and its reward
		// through these gameDb setters.
		gameDb.setMissionLevel (val);

		gameDb.SetFirstMission (names [val - 1]);

		gameDb.SetReward (names1 [val - 1]);
		// The loading object is shown before the load call so it is on screen while the scene
		// changes.
		load.SetActive (true);
		// The scene name must match a scene included in the build for the load to succeed.
		Application.LoadLevel ("MyGamePlay");
	}
	
	public void switchBack(){
		// Leaves this screen for the scene named "mainScreen"; it is public so a UI control can
		// call it as well as Update.
		Application.LoadLevel ("mainScreen");
	}
	
	void Update(){
		// Polled every frame. Unity also reports the Android back button as Escape.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			switchBack();
		}
	}

	/// <summary>
	/// Index of the entry checkVisible is evaluating, reassigned before each of its thirty blocks.
	/// Its value + 1 is the mission number compared with the final level.
	/// </summary>
	int array;

	/// <summary>
	/// Applies the same rule to each of the thirty entries, each reading its own getLevelN. If the
	/// mission number is at most the final level and the status is "true", the lock and tick are
	/// hidden and the play button is shown. If the number is within the final level but the status
	/// is anything else, the tick is shown and the button hidden. Above the final level, the entry
	/// is only made non-interactable.
	/// </summary>
	void checkVisible(){
		
		array = 0;
		curLevel = gameDb.getLevel1 ();
		// Example: with a final level of 3, level 1 "false", level 2 "false" and level 3 "true",
		// entries 1 and 2 show ticks, entry 3 shows its play button, and entries 4 to 30 are
		// non-interactable.
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				// Interactable is set to true only in this branch; the ticked branch below leaves
				// it as it was.
				character [array].interactable = true;
			} else {
				// A ticked entry loses its play button, so click cannot be reached for it from
				// this screen.
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			// Tick and lock are left untouched here, so a locked entry shows whatever the scene
			// and Start left active, with the tick already hidden by Start.
			character [array].interactable = false;
		}
		
		array = 1;
		
		// Mission 2 reads getLevel2, the same stored value Start uses to detect a first run.
		curLevel = gameDb.getLevel2 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 2;
		
		curLevel = gameDb.getLevel3 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 3;
		
		curLevel = gameDb.getLevel4 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 4;
		
		curLevel = gameDb.getLevel5 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 5;
		
		curLevel = gameDb.getLevel6 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 6;
		
		curLevel = gameDb.getLevel7 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 7;
		
		curLevel = gameDb.getLevel8 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 8;
		
		curLevel = gameDb.getLevel9 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 9;
		
		curLevel = gameDb.getLevel10 ();
		
		// From here the mission numbers reach two digits: this block is mission 10 and is
		// reachable only once the final level is at least 10.
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 10;
		
		curLevel = gameDb.getLevel11 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 11;
		
		curLevel = gameDb.getLevel12 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 12;
		
		curLevel = gameDb.getLevel13 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 13;
		
		curLevel = gameDb.getLevel14 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 14;
		
		curLevel = gameDb.getLevel15 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 15;
		
		// Mission 16 pairs "Reach 1000 meters & Collect 600 coins" with the reward "6 Crowns" in
		// the banner filled by Start.
		curLevel = gameDb.getLevel16 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 16;
		
		curLevel = gameDb.getLevel17 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 17;
		
		curLevel = gameDb.getLevel18 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 18;
		
		curLevel = gameDb.getLevel19 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 19;
		
		curLevel = gameDb.getLevel20 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 20;
		
		curLevel = gameDb.getLevel21 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 21;
		
		curLevel = gameDb.getLevel22 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 22;
		
		curLevel = gameDb.getLevel23 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 23;
		
		curLevel = gameDb.getLevel24 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
		
		array = 24;
		
		// Mission 25 requires a final level of at least 25 before its play button or tick can
		// appear.
		curLevel = gameDb.getLevel25 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 25;
		
		curLevel = gameDb.getLevel26 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 26;
		
		curLevel = gameDb.getLevel27 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 27;
		
		curLevel = gameDb.getLevel28 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		array = 28;
		
		curLevel = gameDb.getLevel29 ();
		
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}

		// The last block reads index 29, so this method, like Start, needs at least thirty entries
		// in the character array.
		array = 29;
		
		curLevel = gameDb.getLevel30 ();
		
		// Mission 30 opens only when the final level is 30 or more; at exactly 30, every entry
		// passes this check and shows either a play button or a tick.
		if (gameDb.getFinalLevel () >= array + 1) {
			if (curLevel == "true") {
				enable [array].SetActive (false);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (true);
				character [array].interactable = true;
			} else {
				enable [array].SetActive (true);
				disable [array].SetActive (false);
				button [array].gameObject.SetActive (false);
			}
		} else {
			character [array].interactable = false;
		}
	}
}
