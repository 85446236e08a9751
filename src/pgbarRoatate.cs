using UnityEngine;
using System.Collections;

public class pgbarRoatate : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		StartCoroutine (pg ()) ;       

	}


	IEnumerator pg ()
	{
		transform.Rotate (0, 0, -5);
		print ("pbar ");
		yield return null;
	}
	
}
