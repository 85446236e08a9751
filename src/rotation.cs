using UnityEngine;

public class rotation : MonoBehaviour {
	private GameObject go;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		transform.Rotate(0,-Time.deltaTime * 15 ,0);
	
	}
}
