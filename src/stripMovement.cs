/*
 * Scrolls two background strips forward at 3 units per second each frame. Once a strip passes z =
 * 0, it is placed 49 units behind the other; for example, if the other is at z = -20, it moves to
 * z = -69, so the pair loops.
 */
using UnityEngine;
public class stripMovement : MonoBehaviour {
	
	int State;
	public GameObject [] bg;
	
	// Use this for initialization
	void Start () {
	}

	
	// Update is called once per frame
	void Update () {
		print ("podaodaooao");
		if (bg [0].transform.position.z <= 0) {
			bg [0].transform.Translate (Vector3.forward * Time.deltaTime * 3);
		} else {
			bg[0].transform.position = new Vector3(0, -1, bg[1].transform.position.z - 49);
		}
		if (bg [1].transform.position.z <= 0) {
			bg [1].transform.Translate (Vector3.forward * Time.deltaTime * 3);
		} else {
			bg[1].transform.position = new Vector3(0, -1, bg[0].transform.position.z - 49);
		}
	}
	

}
