/*
 * Keeps one power-up at a time: while GameAttribute.PowerUpActive is set, the run's power-up
 * buttons are locked, and Reset, which Controller calls when a power-up ends, unlocks them.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerUpManager : MonoBehaviour {

	public static PowerUpManager instance;

	public Button[] powerUpButtons = new Button[0];

	void Awake() {
		instance = this;
	}

	void Update() {
		if(GameAttribute.gameAttribute.PowerUpActive) {
			foreach(Button button in powerUpButtons) {
				button.interactable = false;
			}
		}
	}

	public void Reset() {
		foreach(Button button in powerUpButtons) {
			button.interactable = true;
		}
	}
}
