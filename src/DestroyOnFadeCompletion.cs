/*
 * Destroys its game object once FadeCompleted is called on it, such as through a message.
 */
using UnityEngine;

public class DestroyOnFadeCompletion : MonoBehaviour 
{
	void FadeCompleted()
	{
		Destroy( this.gameObject );
	}
}
