/*
 * Holds the state of a run that Controller, GameControl, missionsAndLevel, AchieveMaintain,
 * ItemAnimateCtrl and Tutorial read and write through the static gameAttribute: coins, distances,
 * speed, life, the pause and the intro flags. While the run is playing, not paused, alive and past
 * its intro, the distance grows with the speed each frame. Reset starts a new run and Relife lets
 * the run carry on after a revive; both clear the world, which is laid anew around the animal that
 * Controller.Reset places.
 */
using UnityEngine;

public class GameAttribute : MonoBehaviour {

	public static GameAttribute gameAttribute;

	public float starterSpeed = 10.0f;
	[HideInInspector]
	public float speed;
	[HideInInspector]
	public int life = 1;
	[HideInInspector]
	public int reLifeCound;

	[HideInInspector]
	public float coin;
	[HideInInspector]
	public float decCoin;
	[HideInInspector]
	public float distance;
	[HideInInspector]
	public float deerDistance;
	[HideInInspector]
	public float rabbitDistance;
	[HideInInspector]
	public float rhinoDistance;
	[HideInInspector]
	public float CoinDistance;
	[HideInInspector]
	public int CurStand;

	[HideInInspector]
	public bool pause;
	[HideInInspector]
	public bool isPlaying = true;
	[HideInInspector]
	public bool PowerUpActive;
	[HideInInspector]
	public bool ageless;
	[HideInInspector]
	public bool doubleJump;
	[HideInInspector]
	public bool startupps;
	[HideInInspector]
	public bool setNoHurdleStrip;
	[HideInInspector]
	public bool relifeEnabled;
	[HideInInspector]
	public bool reviveClicked;

	[HideInInspector]
	public bool intro1Start = true;
	[HideInInspector]
	public bool intro1Complete;
	[HideInInspector]
	public bool intro2Start = true;
	[HideInInspector]
	public bool intro2Complete;
	[HideInInspector]
	public int introPathCount;

	void Awake() {
		gameAttribute = this;
		speed = starterSpeed;
	}

	void Update() {
		if(isPlaying && !pause && life > 0 && intro2Complete) {
			distance += speed * Time.deltaTime;
		}
	}

	public void Pause(bool isPause) {
		pause = isPause;
	}

	/// <summary>
	/// A new run: the run's counts start again, the intro plays again (introPathCount stays, so a
	/// second intro is the short one), and the world is laid anew from GameController.posStart.
	/// </summary>
	public void Reset() {
		coin = 0.0f;
		decCoin = 0.0f;
		distance = 0.0f;
		CoinDistance = 0.0f;
		life = 1;
		reLifeCound = 0;
		speed = starterSpeed;
		ageless = false;
		doubleJump = false;
		startupps = false;
		setNoHurdleStrip = false;
		relifeEnabled = false;
		reviveClicked = false;
		intro1Complete = false;
		intro2Complete = false;
		isPlaying = true;
		GameController.instace.countAddSpeed = -1;
		CameraFollow.instace.stopFollow = false;
		CameraFollow.instace.lookDN = false;
		missionsAndLevel.instance.Reset();
		BgWorld.instance.NullObjects();
		GameWorld.instance.NullObjects();
		Controller.instace.Reset();
	}

	/// <summary>
	/// Carries the run on after a revive: one life again, counted in reLifeCound; Controller.Reset
	/// drops the animal back at the start of a fresh track, and the camera follows it at once.
	/// </summary>
	public void Relife() {
		life = 1;
		reLifeCound += 1;
		isPlaying = true;
		relifeEnabled = true;
		CameraFollow.instace.stopFollow = false;
		BgWorld.instance.NullObjects();
		GameWorld.instance.NullObjects();
		Controller.instace.Reset();
		relifeEnabled = false;
		Controller.instace.startCameraFollow = true;
	}

	public void ActiveShakeCamera() {
		CameraFollow.instace.ActiveShake();
	}
}
