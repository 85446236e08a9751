/*
 * Reads the item to buy from gameDb on start and wires the Home and Play buttons to load the main
 * and level scenes.
 */
using UnityEngine;
using UnityEngine.UI;

public class WP_InAppControl : MonoBehaviour {

	const string COINS_SKU_5000 = "COIN_5000";
	const string COINS_SKU_10000 = "COIN_10000";
	const string COINS_SKU_30000 = "COIN_30000";
	const string COINS_SKU_50000 = "COIN_50000";

	const string TOKENS_SKU_500 = "CROWN_500";
	const string TOKENS_SKU_1000 = "CROWN_1000";
	const string UNLOCK_SKU_LEVEL = "UNLOCK_LEVEL";
	public Text message;
	public GameObject AlertBox;
	public Button Home;
	public Button Play;
	string buyItem;
	void Start () {

		buyItem = gameDb.GetBuyItem () ;
		// The listeners are added once in Start; the scene names must match scenes in the build
		// settings or the load fails.
		Home.onClick.AddListener(() => {
			Application.LoadLevel("MainScreen");
		});
		Play.onClick.AddListener(()=>{
			Application.LoadLevel("LevelScene");
		});
	}
}
