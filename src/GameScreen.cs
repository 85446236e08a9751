/*
 * The run's screen: loadingComplete, which Controller waits for before the intro and the run
 * move, is set once the scene's objects have started.
 */
using UnityEngine;

public class GameScreen : MonoBehaviour {

	public static GameScreen instance;

	[HideInInspector]
	public bool loadingComplete;

	void Awake() {
		instance = this;
	}

	void Start() {
		loadingComplete = true;
	}
}
