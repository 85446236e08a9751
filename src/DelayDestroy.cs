/*
 * Destroys its game object two seconds after it starts, using a coroutine.
 */
using UnityEngine;
using System.Collections;

public class DelayDestroy : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		StartCoroutine("nullObjs");
	}
	IEnumerator nullObjs(){
		yield return new WaitForSeconds(2.0f);
		Destroy(gameObject);		
	}
}
