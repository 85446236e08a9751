/*
 * Registers this object as the static instance; Reset clears the building flag and detaches the
 * object from any parent.
 */
using UnityEngine;




public class Tunnel : MonoBehaviour
{
	public static Tunnel instance;
	
	[HideInInspector]
	public bool buildingActive = false;
	[HideInInspector]
	public int buildIndex = 0;
	
	void Start()
	{
		instance = this;
	}
	public void Reset(){
		buildingActive = false;
		transform.parent = null;
	}
}
