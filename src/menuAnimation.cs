/*
 * Paces the object along x: it walks forward at 0.9 units per second, and on reaching x >= 1 or x
 * <= -1.2 plays a waiting clip for 401 frames, then turns 180 degrees and walks back with anim[0].
 */
using UnityEngine;

public class menuAnimation : MonoBehaviour
{
	public string[] anim;
	private bool left;
	private bool right = true;
	private bool forward;
	private bool backward;
	private int waitCount;
	
	// Use this for initialization
	void Start ()
	{
		transform.eulerAngles = new Vector3 (0f, 90f, 0f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if (left) {
			if (transform.position.x <= -1.2f) {
				// waitCount counts frames, so the pause lasts longer at lower frame rates; anim
				// needs at least three clips.
				if (waitCount > 400) {
					left = false;
					right = true;
					transform.eulerAngles = new Vector3 (0f, 90f, 0f);
					waitCount = 0;
					GetComponent<Animation> ().CrossFade (anim [0]);

				} else {
					waitCount++;
					GetComponent<Animation> ().CrossFade (anim [2]);
				}
			} else {
		
				transform.Translate (Vector3.forward * Time.deltaTime * 0.9f);
             

			}
		} else {
			if (right) {
				if (transform.position.x >= 1f) {
			
					if (waitCount > 400) {
						left = true;
						right = false;
				
						transform.eulerAngles = new Vector3 (0f, -90f, 0f);
						GetComponent<Animation> ().CrossFade (anim [0]);
						waitCount = 0;
					} else {
						waitCount++;
						GetComponent<Animation> ().CrossFade (anim [1]);
					}

				} else {
				
				
					transform.Translate (Vector3.forward * Time.deltaTime * 0.9f);
                   
				}
			}
		}
	}
}
