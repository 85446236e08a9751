/*
 * Runs a timed splash: the logo shows for two seconds, then the menu replaces it. The text appears
 * two seconds later, and after two more seconds mainScreen loads.
 */
using UnityEngine;
using System.Collections;

public class logoTime : MonoBehaviour {
	public GameObject logo;
	public GameObject menu;
	public GameObject Text;
	void Start () {
		menu.active = false;
		logo.active = true;
		Text.active = false;
		StartCoroutine ("start");
		
	}

	IEnumerator start()
	{
		yield return new WaitForSeconds (2f);
		menu.active = true;
		logo.active = false;
		yield return new WaitForSeconds (2f);
		Text.active = true;
		yield return new WaitForSeconds (2f);
		Application.LoadLevel ("mainScreen");
	}
	// Update is called once per frame
	void Update () {

	}
}
