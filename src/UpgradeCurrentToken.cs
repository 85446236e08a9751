using UnityEngine;
using UnityEngine.UI;

public class UpgradeCurrentToken : MonoBehaviour {


	Text text;

	// Use this for initialization
	void Start () {
		text = gameObject.GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		
		
		text.text = string.Empty+gameDb.getTotalGems ();

	}
}
