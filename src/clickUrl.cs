using UnityEngine;

public class clickUrl : MonoBehaviour {

	public string url;
	// Use this for initialization
	void Start () {

	
	}
	
	void OnClick() {
		Application.OpenURL (url);
	}
}
