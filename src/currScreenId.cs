/*
 * Uses the same screen numbers as the other id list and adds a loading screen at 8; MenuScreen and
 * Screen start at 0 and can be assigned.
 */
using UnityEngine;

public class currScreenId : MonoBehaviour {
	public static int GameScreen = 1;
	public static int AboutScreen=2;
	public static int HelpScreen = 3;
	public static int InAppScreen = 4;
	public static int ShopScreen = 5;
	public static int SelectScreen = 6;
	public static int SyrivelLogoScreen = 7;
	public static int LoadingPBarScreen = 8;
	
	public static int MenuScreen ;
	public static int Screen ;
}
