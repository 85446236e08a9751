/*
 * On click, applies the skin textures for the chosen animal. On a component marked defaultColor,
 * Update restores the first three characters' textures whenever the shared upgrade-screen flag
 * reads "true". All writes go through sharedMaterial, so every renderer using those materials
 * changes. CostumeManager sets the flag to "true" and this class sets it back to "false".
 */
using UnityEngine;

public class colorClick : MonoBehaviour {

	// Use this for initialization
	public Texture[] texture;
	/// <summary>
	/// Same layout as texture: character[i] receives texture[i]. Animals 0-2 use three slots each,
	/// and animals 3-8 use one slot each.
	/// </summary>
	public GameObject[] character;
	public bool defaultColor;
	int totalCoin;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		print ("defaultColor  " + defaultColor+"  gameDb.getUpgradeScreen ()"+gameDb.getUpgradeScreen ());
		if (defaultColor) {
		
			if (gameDb.getUpgradeScreen () == "true") {
			
			character[0].GetComponent<Renderer>().sharedMaterial.mainTexture = texture[0];
			character[1].GetComponent<Renderer>().sharedMaterial.mainTexture = texture[1];
			character[2].GetComponent<Renderer>().sharedMaterial.mainTexture = texture[2];
				
				print ("default ");
			}
			// On a defaultColor component this is written every frame, whether or not textures
			// were restored, so a restore happens only after something sets "true" again.
			gameDb.setUpgradeScreen("false");
		}
	
	}

	void OnClick()
	{
		Debug.Log (" gameDb.getAnimals ()   " + gameDb.getUpgradeScreen ());
		// An animal value outside 0 to 8 falls through every branch and changes nothing.
		if (gameDb.getAnimals () == 0) {
			character [0].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [0];
			character [1].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [1];
			character [2].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [2];
		}
		else if (gameDb.getAnimals () == 1) {
			character [3].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [3];
			character [4].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [4];
			character [5].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [5];
		}
		else if (gameDb.getAnimals () == 2) {
			character [6].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [6];
			character [7].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [7];
			character [8].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [8];
		}else if (gameDb.getAnimals () == 3) {
			character [9].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [9];
		}
		else if (gameDb.getAnimals () == 4) {
			character [10].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [10];
		}else if (gameDb.getAnimals () == 5) {
			character [11].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [11];
		}else if (gameDb.getAnimals () == 6) {
			character [12].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [12];
		}else if (gameDb.getAnimals () == 7) {
			character [13].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [13];
		}else if (gameDb.getAnimals () == 8) {
			character [14].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [14];
		}

		
	}

}
