/*
 * At start, replaces the local scale with the configured scale, but only on square screens.
 */
using UnityEngine;

public class ScreenAdopt : MonoBehaviour {

	public Vector3 scale;
	public Transform panel;
	public float panelH;
	// Use this for initialization
	void Start () 
	{
		if (Screen.width==Screen.height)
		{
			transform.localScale = scale;
		}

	}

}
