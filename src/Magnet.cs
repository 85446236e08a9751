/*
 * Collects rabbit, deer or rhino food touching its trigger through Controller.HitCoin.
 */
using UnityEngine;

public class Magnet : MonoBehaviour {

	void OnTriggerEnter(Collider col) {
		if(col.tag == "RabbitFood" || col.tag == "DeerFood" || col.tag == "RhinoFood")
		{
		 Controller.instace.HitCoin(col.transform);
		}
		
	}
}
