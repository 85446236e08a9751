/*
 * Holds the objects that belong to one tab and switches them all on or off together.
 */
using UnityEngine;

public class tabObjects : MonoBehaviour {

	public GameObject[] tabObject;
	// Use this for initialization
	void Start () {
	
	}

	public void isVisible(bool state){
		for(int i=0;i<tabObject.Length;i++){
			tabObject[i].active=state;
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
