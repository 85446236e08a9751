/*
 * Walks the hero of the level screen sideways to the place of the current level on the map,
 * levelSpace apart for each level; movingOn is set while it walks, and LevelCam follows it then.
 */
using UnityEngine;

public class hoMove : MonoBehaviour {

	public static hoMove instance;

	public float levelSpace = 4.0f;
	public float speed = 3.0f;
	[HideInInspector]
	public bool movingOn;

	float endX;

	void Awake() {
		instance = this;
	}

	void Start() {
		endX = transform.position.x + (gameDb.getLevel() - 1) * levelSpace;
	}

	void Update() {
		Vector3 pos = transform.position;
		movingOn = pos.x < endX;
		if(movingOn) {
			pos.x = Mathf.MoveTowards(pos.x, endX, speed * Time.deltaTime);
			transform.position = pos;
		}
	}
}
