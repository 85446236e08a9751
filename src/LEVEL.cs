/*
 * Names the game's levels, and each constant equals its own number, so LEVEL.L7 is 7. The range is
 * 1 to 30, and no constant is 0. Code that uses these as zero-based array indexes has to subtract
 * 1.
 */
using UnityEngine;

public static class LEVEL{
	/// <summary>
	/// The first level is 1, not 0.
	/// </summary>
	public const int L1 =1;
	public const int L2 =2;
	public const int L3 =3;
	public const int L4 =4;
	public const int L5 =5;
	public const int L6 =6;
	public const int L7 =7;
	public const int L8 =8;
	public const int L9 =9;
	public const int L10=10;
	public const int L11=11;
	public const int L12=12;
	public const int L13=13;
	public const int L14=14;
	public const int L15=15;
	public const int L16=16;
	public const int L17=17;
	public const int L18=18;
	public const int L19=19;
	public const int L20=20;
	public const int L21=21;
	public const int L22=22;
	public const int L23=23;
	public const int L24=24;
	public const int L25=25;
	public const int L26=26;
	public const int L27=27;
	public const int L28=28;
	public const int L29=29;
	/// <summary>
	/// L30 is the highest level defined.
	/// </summary>
	public const int L30=30;


}
