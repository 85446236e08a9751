/*
 * Seeds costume and upgrade-screen flags in gameDb on first run. Then, each frame while the
 * upgrade-screen flag is not "false", it puts the first three textures on the first three
 * characters when getAnimals is 0 and costume 1 is still "false".
 */
using UnityEngine;
using UnityEngine.UI;

public class textureManager : MonoBehaviour {
	
	public Texture[] texture;
	public GameObject[] character;
	// Use this for initialization
	void Start () {
		// An empty first costume flag triggers seeding: all nine costume flags and the
		// upgrade-screen flag are set to "false", so Update returns early until that flag changes.
		if (gameDb.getGroupCostume1() == string.Empty) {
			gameDb.setGroupCostume1("false");
			gameDb.setGroupCostume2("false");
			gameDb.setGroupCostume3("false");
			gameDb.setGroupCostume4("false");
			gameDb.setGroupCostume5("false");
			gameDb.setGroupCostume6("false");
			gameDb.setGroupCostume7("false");
			gameDb.setGroupCostume8("false");
			gameDb.setGroupCostume9("false");
			gameDb.setUpgradeScreen("false");
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (gameDb.getUpgradeScreen () == "false") {
			return;
		}
	
		if (gameDb.getAnimals() == 0) {
			if (gameDb.getGroupCostume1 () == "false") {
				// sharedMaterial changes the material asset itself, so every renderer using that
				// material shows the new texture.
				character [0].GetComponent<Renderer> ().sharedMaterial.mainTexture = texture [0];
				character [1].GetComponent<Renderer> ().sharedMaterial.mainTexture = texture [1];
				character [2].GetComponent<Renderer> ().sharedMaterial.mainTexture = texture [2];
			}
		}
	}
}
