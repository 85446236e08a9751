/*
 * Shows one randomly chosen tip object at a time and picks a new index every 121 frames.
 * Random.Range with ints excludes its upper bound, so any index of tips can be chosen.
 */
using System;
using UnityEngine;


public class RandomGentrate : MonoBehaviour {


	public GameObject[] tips;
	int cound;
	int rand;
	// Use this for initialization
	void Start () {
		rand = UnityEngine.Random.Range (0, tips.Length);
		for (int i = 0; i < tips.Length; i++) {
			tips[i].active = false;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
		if (cound >= 120) {
			cound = 0;
			rand = UnityEngine.Random.Range (0, tips.Length);
		} else {
			cound++;
			for (int i = 0; i < tips.Length; i++) {
				if (i == rand) {
					tips [i].active = true;
				} else {
					tips [i].active = false;
				}
		}
	}
}
}
