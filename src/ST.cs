/*
 * Defines integer ids for track segment kinds. No segment uses 4, and LEVELEND is the highest
 * value at 9.
 */
using UnityEngine;

public static class ST {
	public const int FOREST1_ST_ST_SML=0;

	public const int FOREST1_ST2LT_TURN=1;

	public const int FOREST1_ST_LTDIR=2;

	public const int FOREST1_LT2ST_TURN=3;
	
	public const int FOREST1_Y_TURN=5;
	
	public const int FOREST2_ST_ST_SML=6;
	
	public const int FOREST2_S_TURN=7;
	
	public const int FOREST1_2_ST_JOIN=8;
	
	public const int LEVELEND=9;

}
