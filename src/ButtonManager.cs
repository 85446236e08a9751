using UnityEngine;

public class ButtonManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		}
	

	public void ExitPressed(){
		print ("On Click");
		Application.Quit();
	}
		
	// Update is called once per frame
	void Update () {
	
	}
}
