/*
 * Explodes the object through its MeshExploder as soon as it starts, then destroys the object.
 */
using UnityEngine;

public class ClickOrTapToExplode : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		StartExplosion();
	}
	


	public void StartExplosion()
	{
		
		if(gameObject != null){
			gameObject.GetComponent<MeshExploder>().Explode();
			gameObject.GetComponent<MeshExploder>().nullObjs();
			Destroy(gameObject);
		}
	}
}
