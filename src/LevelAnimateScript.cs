/*
 * Switches the level label between a resting state and an animated "next level" state by enabling
 * the level object's Animator and swapping the label text. Start puts it in the resting state.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelAnimateScript : MonoBehaviour {

	public Text lbl;

    public GameObject level;//The animation play on level  

    public static LevelAnimateScript instance; // Make instance public 

	// Use this for initialization
	void Start () {
	    // Store the current class instance

        instance = this;

        // GetComponent runs on every call, and it throws here if level has no Animator.
        level.GetComponent<Animator>().enabled = false;
        lbl.text = "LEVEL";
    }

    public void Enable()
    {
        level.GetComponent<Animator>().enabled = true;
        lbl.text = "NXT LEVEL";
    }

    public void Disable()
    {
        level.GetComponent<Animator>().enabled = false;
        lbl.text = "LEVEL";
    }
}
