/*
 * Component whose per-frame Update is empty, so it changes nothing.
 */
using UnityEngine;

public class TextureChanging : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
	}
	
}
