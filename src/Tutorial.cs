/*
 * Runs the first-play tutorial. While the saved tutorial flag reads "true", a life remains and the
 * tutorial is not complete, entering a food or item trigger shows a hint and pauses the game
 * through Controller with an animal index. Start must run first to cache the hint text and to hide
 * the hint background and loading objects.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;

public class Tutorial : MonoBehaviour {

	private const int RHINO = 0;
	private const int DEER = 1;
	private const int RABBIT = 2;

	public GameObject button;
	public GameObject button_2;
	public GameObject button_3;
	public GameObject button_4;
	public GameObject button_5;
	public GameObject button_6;
	public GameObject button_7;
	public GameObject button_8;
	public GameObject button_9;
	public GameObject button_10;
	public GameObject button_11;

	public GameObject getStartedBtn;
	private GameObject load;
	private Text helpOkText;
	private GameObject helpBg;
	public static Tutorial instance;
	private bool tutorialComplete;

	/// <summary>
	/// Tag of the last trigger that paused the game. Further hits with the same tag only rewrite
	/// the hint text.
	/// </summary>
	private string prvTag = string.Empty;

	void Start () {
		instance = this;
		helpOkText = GameObject.Find("helpOkText").GetComponent<Text>();
		helpBg = GameObject.Find("helpBgtxt");
		helpBg.active = false;
		load = GameObject.Find ("Loading");
		if (load) {
			load.active = false;
		}
	}

	void OnTriggerEnter (Collider col) {
		if (GameData.LoadTutorial().Equals("true") && GameAttribute.gameAttribute.life > 0 && !tutorialComplete) {
			if (col.tag == "RabbitFood") {
				helpOkText.text = "COLLECT CARROTS WITH RABBIT";
				if(prvTag != col.tag){
					Controller.instace.isPause(true, RABBIT ,false);
					prvTag = col.tag;
				}
			}
			if (col.tag == "DeerFood") {
				helpOkText.text = "COLLECT ACRONS WITH DEER ";
				if(prvTag != col.tag){
					Controller.instace.isPause(true, DEER ,false);
					prvTag = col.tag;
				}
			}
			// Box, barrels and other items all share the tag Item. After one item pauses, a
			// different item type met right after changes the text but does not pause.
			if (col.tag == "Item") {
				if (col.GetComponent<Item> ().typeItem == Item.TypeItem.Box) {
					helpOkText.text = "TRANSFORM TO RABBIT";
					if(prvTag != col.tag){
						Controller.instace.isPause(true, RABBIT ,false);
						prvTag = col.tag;
					}
				} else if (col.GetComponent<Item> ().typeItem == Item.TypeItem.Barrels) {
					helpOkText.text = "TRANSFORM TO RHINO AND SWIPE UP TO DASH";
					if(prvTag != col.tag){
						Controller.instace.isPause(true, RHINO, true);
						prvTag = col.tag;
						// Saving "false" here makes the condition on entry fail on later loads, so
						// barrels end the tutorial.
						GameData.SaveTutorial("false");
					}
				} else {
					helpOkText.text = "TRANSFORM TO DEER AND SWIPE UP TO JUMP";
					if(prvTag != col.tag){
						Controller.instace.isPause(true, DEER ,true);
						prvTag = col.tag;
					}
				}
			}
			if (col.tag == "RhinoFood") {
				helpOkText.text = "COLLECT DRAGON FRUITS WITH RHINO";
				if(prvTag != col.tag){
					Controller.instace.isPause(true, RHINO, false);
					prvTag = col.tag;
				}
			}
		}
			
	}
		
	private IEnumerator setPowerUpActiveDone(Collider col)
	{
		yield return new WaitForSeconds(10.0F);
		col.transform.FindChild ("powerupActive").GetComponent<BoxCollider> ().enabled = false;
	}
	private IEnumerator startNextAction()
	{
		yield return new WaitForSeconds(10.0F);
		if (GameAttribute.gameAttribute.life > 0) {
			Instantiate (getStartedBtn, new Vector3 (0, 4, 0), Quaternion.identity);
			tutorialComplete = true;
		}
	}
	/// <summary>
	/// StopAllCoroutines halts only the coroutines started on this component.
	/// </summary>
	public void reset(){
		StopAllCoroutines ();
	}

	void Update () {
	}
}
