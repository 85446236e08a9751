/*
 * Spawns one of five praise pop-ups at a fixed point above the track when this object enters a
 * trigger tagged MsgAlert, but only after level three.
 */
using UnityEngine;
using System;

public class Msgalert : MonoBehaviour {
	
	public GameObject Good_Job;
	public GameObject Wow;
	public GameObject Nice;
	public GameObject Super;
	public GameObject Great_escape;
	int randno;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter (Collider col) {
		if (col.tag == "MsgAlert" && BgWorld.instance.currlevel > 3) {
			// The integer Range excludes its upper bound, so randno is 0 to 4 and each prefab has
			// a one-in-five chance.
			randno = UnityEngine.Random.Range (0, 5);
			if (randno == 0) {
				Instantiate (Good_Job, new Vector3 (0, 4, 0), Quaternion.identity);
			} else if (randno == 1) {
				Instantiate (Wow, new Vector3 (0, 4, 0), Quaternion.identity);
			} else if (randno == 2) {
				Instantiate (Nice, new Vector3 (0, 4, 0), Quaternion.identity);
			} else if (randno == 3) {
				Instantiate (Super, new Vector3 (0, 4, 0), Quaternion.identity);
			} else if (randno == 4) {
				Instantiate (Great_escape, new Vector3 (0, 4, 0), Quaternion.identity);
			}
		}
	}
	void Update () {
	}
}
