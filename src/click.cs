using System;
using UnityEngine;

public class click : MonoBehaviour {
	// Use this for initialization
	void Start () {	
	}
	
	void OnClick () {
		print ("s  "+DateTime.Now.TimeOfDay);
	}
}
