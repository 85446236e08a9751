/*
 * Checks achievement conditions every frame and records each one as earned in gameDb. A slot is
 * tested only while its stored value is 0. Meeting its threshold writes 1, and claimButClick
 * writes 2 when the reward is collected, so earned or claimed slots are not tested again. Most
 * conditions compare run values from GameAttribute.gameAttribute, or lifetime counters from
 * gameDb, against fixed thresholds. Achievement 4 also needs per-frame state in prevState, cound
 * and valIncrese, which min updates.
 */
using System;
using UnityEngine;

public class AchieveMaintain : MonoBehaviour {

	float coin;
	private const int LEFTSTAND = 1;
	private const int RIGHTSTAND = 2;
	private const int MIDDLESTAND = 3;
	/// <summary>
	/// Stand value from the previous frame; min compares it with the current stand to detect a
	/// change.
	/// </summary>
	int prevState;
	string minString;
	int minInt;
	/// <summary>
	/// Frames counted since valIncrese last rose; min rolls it back to 0 once it reaches 35.
	/// </summary>
	int cound;
	/// <summary>
	/// Number of completed 36-frame blocks spent in the current stand, cleared when the stand
	/// changes.
	/// </summary>
	int valIncrese;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		coin = GameAttribute.gameAttribute.coin-GameAttribute.gameAttribute.decCoin;
		// Only the clamp depends on this test; the achievement checks below run every frame
		// whatever the coin value.
		if(coin <= 0)
			coin = 0;
			if (gameDb.getAcheive1() == 0) {
				
				if ((int)GameAttribute.gameAttribute.distance >= 1500) {
					gameDb.setAcheive1 (1);
					print ("achieve 1");
				}
			}
			if (gameDb.getAcheive2 () == 0) {
				
				if ((int)GameAttribute.gameAttribute.distance >= 500 && GameAttribute.gameAttribute.coin<=0 && GameAttribute.gameAttribute.decCoin<=0) {
					gameDb.setAcheive2 (1);
					print ("achieve 2");
				}
			}
			if (gameDb.getAcheive3 () == 0) {

				if (gameDb.getTotalCoin () >= 1500) {
					gameDb.setAcheive3 (1);
					print ("achieve 3");
				}
			}
			if (gameDb.getAcheive4 ().Equals (0)) {
				// minInt is read before min runs, so it lags one frame. Reaching 150 takes about
				// 150 × 36 = 5400 frames without a change of stand. A stand value other than 1, 2
				// or 3 leaves the counters untouched.
				minInt = valIncrese;
				if (GameAttribute.gameAttribute.CurStand == LEFTSTAND) {
					print ("minInt 1 " + minInt);
					min ();
					prevState = LEFTSTAND;
					if (minInt >= 150) {
					
						gameDb.setAcheive4 (1);
						print ("achieve 4");
					}
				} else if (GameAttribute.gameAttribute.CurStand == RIGHTSTAND) {
					print ("minInt 2 " + minInt);
					min ();
					prevState = RIGHTSTAND;
					if (minInt >= 150) {
					
						gameDb.setAcheive4 (1);
						print ("achieve 4");
					}
				} else if (GameAttribute.gameAttribute.CurStand == MIDDLESTAND) {
					print ("minInt 3 " + minInt);
					min ();
					prevState = MIDDLESTAND;
				
					if (minInt >= 150) {
					
						gameDb.setAcheive4 (1);
						print ("achieve 4");
					}
				}
			}
		
			if (gameDb.getAcheive5 () == 0) {
				if ((int)GameAttribute.gameAttribute.deerDistance >= 10000) {
					gameDb.setAcheive5 (1);
					print ("achieve 5");
				}
			}

			if (gameDb.getAcheive6 () == 0) {
				if ((int)GameAttribute.gameAttribute.rabbitDistance >= 20000) {
					gameDb.setAcheive6 (1);
					print ("achieve 6");
				}
			}
			if (gameDb.getAcheive7 () == 0) {
				if ((int)GameAttribute.gameAttribute.rhinoDistance >= 15000) {
					gameDb.setAcheive7 (1);
					print ("achieve 7");
				}
			}
			if (gameDb.getAcheive8 () == 0) {
				
				if ((int)GameAttribute.gameAttribute.distance >= 10000) {
					gameDb.setAcheive8 (1);
					print ("achieve 8");
				}
			}
			if (gameDb.getAcheive9 () == 0) {
				if (GameAttribute.gameAttribute.reLifeCound >= 2) {
					gameDb.setAcheive9 (1);
					print ("achieve 9");
				}
			}
		if (gameDb.getAcheive10 () == 0) {

			// Unlike achievement 2, this check does not look at decCoin.
			if ((int)GameAttribute.gameAttribute.distance >= 2500 && GameAttribute.gameAttribute.coin<=0) {
				gameDb.setAcheive10 (1);
				print ("achieve 10");
			}
		}

		if (gameDb.getAcheive11 () == 0) {

			if (gameDb.getTotalCoin () >= 10000) {
				gameDb.setAcheive11 (1);
				print ("achieve 11s");
			}
		}
		if (gameDb.getAcheive12 () == 0) {
			if (gameDb.getWoodBoxCound () >= 30) {
				gameDb.setAcheive12 (1);
				print ("achieve 12");
			}
		}
		if (gameDb.getAcheive13 () == 0) {
			if (gameDb.getfireJumpCound () >= 75) {
				gameDb.setAcheive13 (1);
				print ("achieve 13");
			}
		}
		if (gameDb.getAcheive14 () == 0) {
			if (gameDb.getBarriesCound () >= 100) {
				gameDb.setAcheive14 (1);
				print ("achieve 14");
			}
		}
		if (gameDb.getAcheive15 () == 0) {
			// Group2 is stored as a string, so only the exact text "true" counts.
			if (gameDb.getGroup2() == "true") {
				gameDb.setAcheive15 (1);
				print ("achieve 15");
			}
		}
		if (gameDb.getAcheive16 () == 0) {
			if (gameDb.getWolfCound () >= 50) {
				gameDb.setAcheive16 (1);
				print ("achieve 16");
			}
		}
		if (gameDb.getAcheive17 () == 0) {
			if (gameDb.getTotalBuyCoinCound () >= 1) {
				gameDb.setAcheive17 (1);
				print ("achieve 17");
			}
		}
		if (gameDb.getAcheive18 () == 0) {
			if (gameDb.getFallingTreeCound () >= 50) {
				gameDb.setAcheive18 (1);
				print ("achieve 18");
			}
		}
		if (gameDb.getAcheive19 () == 0) {
			if (gameDb.getJumpFallingRockCound () >= 5) {
				gameDb.setAcheive19 (1);
				print ("achieve 19");
			}
		}
		if (gameDb.getAcheive20 () == 0) {
			if (gameDb.getWoodSharpCound () >= 30) {
				gameDb.setAcheive20 (1);
				print ("achieve 20 ");
			}
		}

	}
	/// <summary>
	/// A stand that differs from prevState clears valIncrese. Otherwise cound climbs to 35, and the
	/// next call resets it and adds 1 to valIncrese, giving one step per 36 calls. cound is not
	/// cleared on a stand change, so the first step in a new stand can come early.
	/// </summary>
	void min(){
		if (GameAttribute.gameAttribute.CurStand != prevState) {
			valIncrese = 0;
		} else if (cound >= 35) {
			cound = 0;
			valIncrese++;
		} else {
			cound++;
		}
	}
}
