/*
 * Every frame, puts the skin textures for the animal chosen in gameDb.getAnimals onto the matching
 * character renderers, and switches the upgrade-screen flag to "true" when it reads "false".
 */
using UnityEngine;

public class CostumeManager : MonoBehaviour {

	/// <summary>
	/// Parallel to character, so texture[i] goes onto character[i] and both arrays need at least 15
	/// entries. Animals 0 to 2 use three slots each (0-8), and animals 3 to 8 use one slot each
	/// (9-14).
	/// </summary>
	public Texture[] texture;
	public GameObject[] character;
	// Use this for initialization
	void Start () 
	{
			
	}
	void Update()
	{
		if (gameDb.getAnimals () == 0) {
		// sharedMaterial edits the material asset itself, so every renderer using it changes too.
		// The other branches use material, which gives each renderer its own copy.
		character [0].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [0];
		character [1].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [1];
		character [2].GetComponent<Renderer>().sharedMaterial.mainTexture = texture [2];
		}
		else if (gameDb.getAnimals () == 1) {
		character [3].GetComponent<Renderer>().material.mainTexture = texture [3];
		character [4].GetComponent<Renderer>().material.mainTexture = texture [4];
		character [5].GetComponent<Renderer>().material.mainTexture = texture [5];
		}
		else if (gameDb.getAnimals () == 2) {
		character [6].GetComponent<Renderer>().material.mainTexture = texture [6];
		character [7].GetComponent<Renderer>().material.mainTexture = texture [7];
		character [8].GetComponent<Renderer>().material.mainTexture = texture [8];
		}else if (gameDb.getAnimals () == 3) {
						character [9].GetComponent<Renderer> ().material.mainTexture = texture [9];
				}else if (gameDb.getAnimals () == 4) {
						character [10].GetComponent<Renderer> ().material.mainTexture = texture [10];
				}else if (gameDb.getAnimals () == 5) {
						character [11].GetComponent<Renderer> ().material.mainTexture = texture [11];
				}else if (gameDb.getAnimals () == 6) {
						character [12].GetComponent<Renderer> ().material.mainTexture = texture [12];
				}else if (gameDb.getAnimals () == 7) {
						character [13].GetComponent<Renderer> ().material.mainTexture = texture [13];
				}else if (gameDb.getAnimals () == 8) {
						character [14].GetComponent<Renderer> ().material.mainTexture = texture [14];
				}

		// colorClick reads this flag and sets it back to "false" on its defaultColor instance.
		if (gameDb.getUpgradeScreen () == "false") {
						gameDb.setUpgradeScreen ("true");
				}
	}
}
