using UnityEngine;

public class infoButtonManager : MonoBehaviour {

	// Use this for initialization
	void Start () {	

	}


	void OnClick()
	{

	}
	public int STATE;
	

}
