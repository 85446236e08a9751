/*
 * Plays or stops the CoinAnimation clip; ItemAnimateCol triggers the spin.
 */
using UnityEngine;

public class ItemRotate : MonoBehaviour
{
	
	public void PlayCoin(  )
	{
		GetComponent<Animation> ().Play ( "CoinAnimation" );
	}

	public void Reset(  )
	{
		GetComponent<Animation> ().Stop ();
	}

}
