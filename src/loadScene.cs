/*
 * Loads the loading scene when BoostNext is pressed; the listener is attached in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class loadScene : MonoBehaviour {

	public Button BoostNext;
	// Use this for initialization

	void Start () {
		BoostNext.onClick.AddListener (() => {
			BoostNextFunc ( );
		}	);
	}
	void BoostNextFunc () 
	{
		
		Application.LoadLevel("loading");
		
	}
	// Update is called once per frame
	void Update () {
		
	}
}
