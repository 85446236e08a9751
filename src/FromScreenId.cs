/*
 * Gives each screen a fixed static number; MenuScreen and Screen start at 0 and can be assigned.
 */
using UnityEngine;

public class FromScreenId : MonoBehaviour {
	public static int GameScreen = 1;
	public static int AboutScreen=2;
	public static int HelpScreen = 3;
	public static int InAppScreen = 4;
	public static int ShopScreen = 5;
	public static int SelectScreen = 6;
	public static int SyrivelLogoScreen = 7;

	public static int MenuScreen ;
	public static int Screen ;
}
