/*
 * Shows a loading tip chosen through gameDb, waits, and then loads the scene name that gameDb
 * stored earlier.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
public class LoadSceneAfter : MonoBehaviour {
	public float waitTime;
	private string scene;
	public Text msg;
	private int rno;
	
	// Use this for initialization
	IEnumerator Start () {
		rno = gameDb.GetTipVal ();
		scene = gameDb.GetLoadScene ();
		if (rno == 0) {
			msg.text = "Purchase the costume for permanent headstart";		
		}else if(rno == 1){
			msg.text = "Buy power Ups to finish the Mission very fast";
		}
		else if (rno == 2) {
			msg.text = "Gain crowns by finishing the achievement to revive ";		
		}else if(rno == 3){
			msg.text = "Complete the medals to gain more gifts";
		}else if(rno == 4){
			msg.text = "Pick up the suitable fruits to avoid negative points";
		}
		else if (rno == 5) {
			msg.text = "Tap the you button in main screen to Claim rewards for your achievement";		
		}else if(rno == 6){
			msg.text = "Having trouble in finishing the Levels? Use the recomended costume to improve your perfomence";
		}
		else if(rno == 7){
			msg.text = "keeping feeding the animals with fruits to unlock new costumes, power ups and and other bonusus....";
		}
	    yield return new WaitForSeconds(waitTime);
		Application.LoadLevel(scene);
	}
	

}
