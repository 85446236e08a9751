/*
 * Chooses the style ids for the next pair of strips, switching StripCnt between two states on each
 * call. While the saved tutorial setting is "true", both ids are always 0, and a count of 2 also
 * turns tutorial mode off. The same array is filled and returned on every call.
 */
using System;
using UnityEngine;


public class StyleIdSM12 : MonoBehaviour {
	public int StripCnt = 0;
	bool firstTime = true;
	private int currSM1styleId = 0;
	private int currSM2styleId = 0;
	private bool contPlaying = false;
	int[] ret = new int[3];
	private int levelEnd = 0;
	private int rno = 0;
	private int prevrno = 0;
	// Use this for initialization
	void Start () {
		firstTime = true;
		
	}
	public int RndNo(int Start,int End)
	{
		int res = 0;
        return res;
	}
	///Return function of SM2, here you can edit function for SM1 and SM2
	public int[] getSM12StyleId(int level){
		if(GameData.LoadTutorial().Equals("true")){
				if(StripCnt==0){
					currSM1styleId = 0;
					currSM2styleId = 0;
					StripCnt = 1;
				}
				else if(StripCnt==1){
					currSM1styleId = 0;
					currSM2styleId = 0;
					StripCnt = 0;
				}
				else if(StripCnt==2){
					currSM1styleId = 0;
					currSM2styleId = 0;
					StripCnt = 1;
					GameData.SaveTutorial("false");
				}

				}
				else{
					// Example outside tutorial mode: counts 0, 1, 0 give the pairs (0,1), (2,3),
					// (0,1).
					if(StripCnt == 0) {
						currSM1styleId = 0;
						currSM2styleId = 1;
						StripCnt = 1;
						}
						else if (StripCnt == 1) {
							currSM1styleId = 2;
							currSM2styleId = 3;
							StripCnt = 0;
						}
						else if (StripCnt == 2) {
							currSM1styleId = 3;
							currSM2styleId = 0;
							StripCnt = 0;
						}
						
				}
					ret[0] = currSM1styleId;
					ret[1] = currSM2styleId;
					ret[2] = levelEnd; 
					return ret;
					}
					
}
