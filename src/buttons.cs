/*
 * Logs a fixed message when CustomClick is called; the passed object is not used.
 */
using UnityEngine;

public class buttons : MonoBehaviour {

	public void CustomClick(GameObject go)
	{
		print ("podango");
	}
}
