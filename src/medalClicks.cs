/*
 * Handles a button click by its State: a share click raises the stored share count, while the
 * rate, our-game and like clicks open Url and record the action in gameDb, feeding the counters
 * and flags that medalMaintain polls to award medals.
 */
using UnityEngine;

public class medalClicks : MonoBehaviour
{
	public enum State
	{
		FBSHARE,
		RATEME,
		OURGAME,
		FBLIKE
	}
	public string Url;
	private int LBCound;
	private int ourGameCound;
	private int fbShareCound;
	public State state;
	
	void Start () {
	
	}
	
	void OnClick () {
	
		if ( state == State.FBSHARE ) {
		
			// Read, increment, write back; medalMaintain grants medal 5 once this count reaches
			// 10.
			fbShareCound = gameDb.getFbShareCound();
			fbShareCound = fbShareCound + 1;
		
			gameDb.setFbShareCound(fbShareCound);
		
			print ("LBCound " + gameDb.getLeaderBoardCound());
		
		}
		else if ( state == State.RATEME ) {
		
			Application.OpenURL( Url );
			gameDb.setRateApp("true");
		}
		else if ( state == State.OURGAME ) {
		
			ourGameCound = gameDb.getInstallGame();
			print ("ourGameCound1 " + gameDb.getInstallGame() + "sa  sss" + ourGameCound);
			ourGameCound = ourGameCound + 1;
			gameDb.setInstallGame(ourGameCound);	
		
			print ("ourGameCound " + gameDb.getInstallGame() + "sa  sss" + ourGameCound);
		
			Application.OpenURL( Url );
		
		}
		else if ( state == State.FBLIKE ) {
			Application.OpenURL( Url );
			gameDb.setLikeUs("true");
		}
	
	}
	
}
