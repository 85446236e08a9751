/*
 * Claims an achievement reward. The State set on the component selects the achievement, and Start
 * fixes its gem reward. OnClick marks that achievement as claimed (value 2) in gameDb, hides the
 * button and adds the gems to the stored total. Because gems is set in Start, changing state
 * afterwards changes which slot is marked but not the reward.
 */
using UnityEngine;

public class claimButClick : MonoBehaviour {

	public enum State{ACHIEVE1, ACHIEVE2, ACHIEVE3, ACHIEVE4, ACHIEVE5, 
		ACHIEVE6, ACHIEVE7, ACHIEVE8, ACHIEVE9, ACHIEVE10, ACHIEVE11, ACHIEVE12,ACHIEVE13,
		ACHIEVE14,ACHIEVE15,ACHIEVE16,ACHIEVE17,ACHIEVE18,ACHIEVE19,ACHIEVE20,
		ACHIEVE21,ACHIEVE22,ACHIEVE23, ACHIEVE24,ACHIEVE25, ACHIEVE26}
	public State state;

	/// <summary>
	/// Gem reward set in Start; stays 0 for any state without a branch.
	/// </summary>
	private int gems;

		// Use this for initialization
	void Start () 
	{
		// Rewards by slot: 1-4 give 5, 5-8 give 10, 9-12 give 25, 13-20 give 50 and 21-24 give 10;
		// ACHIEVE25 and ACHIEVE26 keep 0.
		if (state == State.ACHIEVE1) {
			gems = 5;
		} else if (state == State.ACHIEVE2) {
			gems = 5;
		} else if (state == State.ACHIEVE3) {
			gems = 5;
		} else if (state == State.ACHIEVE4) {
			gems = 5;
		} else if (state == State.ACHIEVE5) {
			gems = 10;
		} else if (state == State.ACHIEVE6) {
			gems = 10;
		} else if (state == State.ACHIEVE7) {
			gems = 10;
		} else if (state == State.ACHIEVE8) {
			gems = 10;
		} else if (state == State.ACHIEVE9) {
			gems = 25;
		} else if (state == State.ACHIEVE10) {
			gems = 25;
		} else if (state == State.ACHIEVE11) {
			gems = 25;
		} else if (state == State.ACHIEVE12) {
			gems = 25;
		} else if (state == State.ACHIEVE13) {
			gems = 50;
		} else if (state == State.ACHIEVE14) {
			gems = 50;
		} else if (state == State.ACHIEVE15) {
			gems = 50;
		} else if (state == State.ACHIEVE16) {
			gems = 50;
		} else if (state == State.ACHIEVE17) {
			gems = 50;
		} else if (state == State.ACHIEVE18) {
			gems = 50;
		} else if (state == State.ACHIEVE19) {
			gems = 50;
		} else if (state == State.ACHIEVE20) {
			gems = 50;
		} else if (state == State.ACHIEVE21) {
			gems = 10;
		} else if (state == State.ACHIEVE22) {
			gems = 10;
		} else if (state == State.ACHIEVE23) {
			gems = 10;
		} else if (state == State.ACHIEVE24) {
			gems = 10;
		}
	}
	public void OnClick()
	{
		// AchieveMaintain tests slots only while they read 0, so writing 2 keeps them from being
		// earned again. ACHIEVE25 and ACHIEVE26 have no branch and write nothing.
		if (state == State.ACHIEVE1) {
			gameDb.setAcheive1 (2);
			print ("poda 1");
		} else if (state == State.ACHIEVE2) {
			gameDb.setAcheive2 (2);
			print ("poda 2");
		} else if (state == State.ACHIEVE3) {
			gameDb.setAcheive3 (2);
		} else if (state == State.ACHIEVE4) {
			gameDb.setAcheive4 (2);
		} else if (state == State.ACHIEVE5) {
			gameDb.setAcheive5 (2);
		} else if (state == State.ACHIEVE6) {
			gameDb.setAcheive6 (2);
		} else if (state == State.ACHIEVE7) {
			gameDb.setAcheive7 (2);
		} else if (state == State.ACHIEVE8) {
			gameDb.setAcheive8 (2);
		} else if (state == State.ACHIEVE9) {
			gameDb.setAcheive9 (2);
		} else if (state == State.ACHIEVE10) {
			gameDb.setAcheive10 (2);
		} else if (state == State.ACHIEVE11) {
			gameDb.setAcheive11 (2);
		} else if (state == State.ACHIEVE12) {
			gameDb.setAcheive12 (2);
		} else if (state == State.ACHIEVE13) {
			gameDb.setAcheive13 (2);
		} else if (state == State.ACHIEVE14) {
			gameDb.setAcheive14 (2);
		} else if (state == State.ACHIEVE15) {
			gameDb.setAcheive15 (2);
		} else if (state == State.ACHIEVE16) {
			gameDb.setAcheive16 (2);
		} else if (state == State.ACHIEVE17) {
			gameDb.setAcheive17 (2);
		} else if (state == State.ACHIEVE18) {
			gameDb.setAcheive18 (2);
		} else if (state == State.ACHIEVE19) {
			gameDb.setAcheive19 (2);
		} else if (state == State.ACHIEVE20) {
			gameDb.setAcheive20 (2);
		} else if (state == State.ACHIEVE21) {
			gameDb.setAcheive21 (2);
		} else if (state == State.ACHIEVE22) {
			gameDb.setAcheive22 (2);
		} else if (state == State.ACHIEVE23) {
			gameDb.setAcheive23 (2);
		} else if (state == State.ACHIEVE24) {
			gameDb.setAcheive24 (2);
		}
		// Deactivating the object does not stop this method, so the gem total below is still
		// updated. For example, a stored 40 plus an ACHIEVE13 reward of 50 gives 90.
		gameObject.active = false;
		int totalGems = gameDb.getTotalGems ()+gems;
		gameDb.setTotalGems (totalGems);
	}
}
