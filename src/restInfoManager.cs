/*
 * On click, activates each openGameObject, then deactivates each invisiblegameObject, so an object
 * in both lists ends inactive.
 */
using UnityEngine;

public class restInfoManager : MonoBehaviour {
	     	  
	public  GameObject[] openGameObject;
	public  GameObject[] invisiblegameObject;

	// Use this for initialization
	void Start () {
		
	}

	void OnClick () {

		for ( int i = 0; i < openGameObject.Length; i++ ) {

			openGameObject[i].active = true;

		}
		for ( int j = 0; j < invisiblegameObject.Length; j++ ) {
			
			invisiblegameObject[j].active = false;
			
		}
	}

}
