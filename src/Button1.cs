/*
 * A button that remembers its release: a click on the Button beside it sets a flag, which
 * isHitReleased reports once and clears.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button1 : MonoBehaviour {

	bool hitReleased;

	void Start() {
		GetComponent<Button>().onClick.AddListener(delegate {
			hitReleased = true;
		});
	}

	public bool isHitReleased() {
		bool released = hitReleased;
		hitReleased = false;
		return released;
	}
}
