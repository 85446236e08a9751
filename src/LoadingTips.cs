/*
 * Shows one random loading tip when the object starts. Start picks an index and sets three things
 * together: the image's sprite, the tip on this object's own Text component, and a line on the
 * second Text field. imgs needs at least six sprites, and this object needs a Text component.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingTips : MonoBehaviour
{
	private Text msg;
	public Image img;
	public Sprite[] imgs;
	public Text txt;

	void Start ()
	{
		msg = GetComponent<Text> ();
		// Integer Random.Range excludes its upper bound, so a runs from 0 to 5 and every branch
		// can occur. For example, a == 3 shows imgs[3] with the medals tip.
		int a = Random.Range (0, 6);
		if (a == 0) {
			img.sprite = imgs [0];
			msg.text = "Purchase the costume for permanent headstart";
			txt.text = "Smash The Wooden Hurdles";
		} else if (a == 1) {
			img.sprite = imgs [1];
			msg.text = "Buy power Ups to finish the Mission very fast";
			txt.text = "Smash The Animal Hurdles";
		} else if (a == 2) {
			img.sprite = imgs [2];
			msg.text = "Gain crowns by finishing the achievement to revive ";
			txt.text = "Smash The Wooden Hurdles";
		} else if (a == 3) {
			img.sprite = imgs [3];
			msg.text = "Complete the medals to gain more gifts";
			txt.text = "Smash The Wooden Hurdles";
		} else if (a == 4) {
			img.sprite = imgs [4];
			msg.text = "Pick up the suitable fruits to avoid negative points";
			txt.text = "Smash The Animal Hurdles";
		} else if (a == 5) {
			img.sprite = imgs [5];
			msg.text = "Tap the you button in main screen to Claim rewards for your achievement";
			txt.text = "Smash The Animal Hurdles";
		}
	}

	
	void Update ()
	{
	
	}


}
