/*
 * Stands in for the MeshExploder plug-in. Explode hides the object's renderers and puts a pieces
 * object where it stood, which goes after fadeTime seconds; nullObjs lets go of the pieces.
 */
using System.Collections.Generic;
using UnityEngine;

public class MeshExploder : MonoBehaviour
{
	public float fadeTime = 2f;

	readonly List<GameObject> pieces = new List<GameObject> ();

	public void Explode ()
	{
		foreach (Renderer r in GetComponentsInChildren<Renderer> ()) r.enabled = false;
		var p = new GameObject (name + " pieces");
		p.transform.position = transform.position;
		Destroy (p, fadeTime);
		pieces.Add (p);
		Debug.Log ("[exploder] " + name + " explodes");
	}

	public void nullObjs ()
	{
		pieces.Clear ();
	}
}
