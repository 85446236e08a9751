/*
 * Caches the first Animator found on this object or its children, plus a hash for the Hide state.
 */
using UnityEngine;

public class NotfDisable : MonoBehaviour
{

	private AnimatorStateInfo currentBaseState;
	private Animator anim;

	static int HideState = Animator.StringToHash ("Base Layer.Hide");

	void Start ()
	{
		anim = transform.GetComponentInChildren<Animator> ();

	}
	
	void Update ()
	{		
		
	}
	
}
