/*
 * The run's start point and its speed-up steps. Every speedAddDistance metres of the run is a
 * step: countAddSpeed counts the steps reached from 0 (-1 before the first), and each step adds
 * speedAdd to the speed unless a power-up holds a speed of its own. So the run's speed is always
 * starterSpeed plus countAddSpeed + 1 steps, which is the speed Controller brings back when a
 * power-up ends. Controller.Reset puts the animal at posStart for a new run.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

	public static GameController instace;

	public Vector3 posStart = new Vector3(0.0f, 0.0f, -90.0f);
	public float speedAdd = 0.5f;
	public float speedAddDistance = 100.0f;
	[HideInInspector]
	public int countAddSpeed = -1;

	void Awake() {
		instace = this;
	}

	void Update() {
		if(GameAttribute.gameAttribute.distance >= (countAddSpeed + 2) * speedAddDistance) {
			countAddSpeed++;
			if(!GameAttribute.gameAttribute.PowerUpActive) {
				GameAttribute.gameAttribute.speed += speedAdd;
			}
		}
	}
}
