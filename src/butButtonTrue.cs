using UnityEngine;

public class butButtonTrue : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	public GameObject[] groupButton;
	// Update is called once per frame
	void Update () {
		for (int i = 0; i < groupButton.Length; i++) {
			groupButton [i].active = true;
				}
	}
}
