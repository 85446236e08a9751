/*
 * At start, applies the scale field as local scale only when the screen is square.
 */
using UnityEngine;

public class ScreenAdopt2 : MonoBehaviour 
{
	
	public Vector3 scale;
	// Use this for initialization
	void Start () 
	{
		if (Screen.width==Screen.height)
		{
			transform.localScale = scale;
		}
		
	}
	
}
