using UnityEngine;
using UnityEngine.UI;

public class updateCurrentLevel : MonoBehaviour {
	
	Text text;
	// Use this for initialization
	void Start () {
		text = gameObject.GetComponent<Text> ();
		if (gameDb.getFinalLevel () == 0) {
			gameDb.setFinalLevel(1);
		}
	}
	
	// Update is called once per frame
	void Update () {
		string level = "Level "+ gameDb.getFinalLevel ();
		text.text = level;
		
	}
}
