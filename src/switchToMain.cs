using UnityEngine;

public class switchToMain : MonoBehaviour {

	// Use this for initialization
	
	void Start () {
	
	}

	public void switchToMainMenu() {
		Application.LoadLevel("MainScreen");
	}
}
