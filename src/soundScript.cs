/*
 * Keeps a persistent sound flag in GameData as the text true or false, seeded true on first run;
 * sounds() toggles it and, on the game screen, pushes the new value to Controller and
 * SoundManager.
 */
using UnityEngine;

public class soundScript : MonoBehaviour {

	public bool GameScreen;
	string soundEnable = "true";
	// Use this for initialization
	void Start () {
		if (GameData.LoadSound () == string.Empty) {
			GameData.SaveSound ("true");
		}

		print ("GameData.LoadSound ()  = " + GameData.LoadSound ());
		if (GameData.LoadSound () == "true") {
	
		}
	}
	public void sounds () {
		soundEnable = GameData.LoadSound ();
		print ("soundEnable = " + soundEnable);
		// Any stored value other than true counts as off and flips to true.
		if (soundEnable == "true") {
			GameData.SaveSound ("false");
			if (GameScreen) {
				Controller.instace.soundEnable = "false";
				SoundManager.instance.soundEnable = "false";
			}
			print ("sound2 " + GameData.LoadSound ());
		
		} else {
			GameData.SaveSound ("true");
			if (GameScreen) {
				Controller.instace.soundEnable = "true";
				SoundManager.instance.soundEnable = "true";
			}
			print ("sound3 " + GameData.LoadSound ());
		}
		
		
		
	}
	
}
