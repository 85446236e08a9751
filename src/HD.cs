/*
 * Defines integer ids for difficulty levels and for every obstacle, creature and pickup kind. Each
 * kind is a run of consecutive values, with suffixed names for its variants. The three animal
 * groups use the same ten-name pattern, so a variant's offset from its base is the same in each
 * group. ids 110 to 112 are declared out of numeric order, so code that compares values must use
 * the names.
 */
using UnityEngine;

public static class HD  {
	/// <summary>
	/// Difficulty takes 0 to 3. EP is 0, so it is also the default int.
	/// </summary>
	public const int EP=0;
	public const int EASY=1;
	public const int MEDIUM=2;
	public const int HARD=3;

	//##Rabbit Group
	public const int RABBIT=4;
	/// <summary>
	/// The rabbit group runs from 4 to 13. For example, RND1_UP is the base plus 9.
	/// </summary>
	public const int RABBITGRP_RND0=5;
	public const int RABBITGRP_RND1=6;
	public const int RABBITGRP_LIN0=7;
	public const int RABBITGRP_LIN1=8;
	public const int RABBITGRP_ZR=9;
	public const int RABBITGRP_ZL=10;
	public const int RABBITGRP_LIN1_UP=11;
	public const int RABBITGRP_RND0_UP=12;
	public const int RABBITGRP_RND1_UP=13;
	
	//##Deer Food
	public const int DEERFOOD=14;
	/// <summary>
	/// Deer food runs from 14 to 23 and follows the rabbit pattern, so DEERFOODGRP_RND1_UP is 14 +
	/// 9 = 23.
	/// </summary>
	public const int DEERFOODGRP_RND0=15;
	public const int DEERFOODGRP_RND1=16;
	public const int DEERFOODGRP_LIN0=17;
	public const int DEERFOODGRP_LIN1=18;
	public const int DEERFOODGRP_ZR=19;
	public const int DEERFOODGRP_ZL=20;
	public const int DEERFOODGRP_LIN1_UP=21;
	public const int DEERFOODGRP_RND0_UP=22;
	public const int DEERFOODGRP_RND1_UP=23;

	//rhino
	public const int RHINO=24;
	/// <summary>
	/// Rhino runs from 24 to 33 with the same offsets, so RHINOGRP_RND1_UP is 24 + 9 = 33.
	/// </summary>
	public const int RHINOGRP_RND0=25;
	public const int RHINOGRP_RND1=26;
	public const int RHINOGRP_LIN0=27;
	public const int RHINOGRP_LIN1=28;
	public const int RHINOGRP_ZR=29;
	public const int RHINOGRP_ZL=30;
	public const int RHINOGRP_LIN1_UP=31;
	public const int RHINOGRP_RND0_UP=32;
	public const int RHINOGRP_RND1_UP=33;
	//##STONE
	public const int STONEWITHWOOD=34; 
	
	//##woodBoards
	public const int WOODBOARD=35;
	/// <summary>
	/// Wood boards run from 35 to 38, and _2 is the base plus 1.
	/// </summary>
	public const int WOODBOARD_2=36;
	public const int WOODBOARD_3=37;
	public const int WOODBOARD_4=38;
	
	/// <summary>
	/// Wood barrels run from 39 to 42.
	/// </summary>
	public const int WOODBARRELS=39;
	public const int WOODBARRELS_2=40;
	public const int WOODBARRELS_3=41;
	public const int WOODBARRELS_4=42;

	//single barrels

	public const int SINGLEBARREL=43;
	/// <summary>
	/// Single barrels run from 43 to 45.
	/// </summary>
	public const int SINGLEBARREL_2=44;
	public const int SINGLEBARREL_3=45; 

	// Joint Boards
	public const int JTBOARD=46;
	/// <summary>
	/// Joint boards run from 46 to 49.
	/// </summary>
	public const int JTBOARD_2=47;
	public const int JTBOARD_3=48;
	public const int JTBOARD_4=49;


	/// <summary>
	/// Steel pieces run from 50 to 52, and BAMBOONEST takes 53 on its own.
	/// </summary>
	public const int STEELSHARP=50;
	public const int STEELSHARP_2=51;
	public const int STEELSHARP_3=52;
	
	public const int BAMBOONEST=53;


	//forrestLevel 2
	public const int SMALLFIRE=54;
	/// <summary>
	/// Small fires run from 54 to 56.
	/// </summary>
	public const int SMALLFIRE_2=55;
	public const int SMALLFIRE_3=56;

	/// <summary>
	/// Single sharp wood runs from 57 to 59.
	/// </summary>
	public const int SINGLESHARPWOOD=57;
	public const int SINGLESHARPWOOD_2=58;
	public const int SINGLESHARPWOOD_3=59;

	/// <summary>
	/// Tree falls run from 60 to 64.
	/// </summary>
	public const int TREEFALL=60;
	public const int TREEFALL_2=61;
	public const int TREEFALL_3=62;
	public const int TREEFALL_4=63;
	public const int TREEFALL_5=64;

	/// <summary>
	/// Stone falls run from 65 to 73, nine ids.
	/// </summary>
	public const int STONEFALL=65;
	public const int STONEFALL_2=66;
	public const int STONEFALL_3=67;
	public const int STONEFALL_4=68;
	public const int STONEFALL_5=69;
	public const int STONEFALL_6=70;
	public const int STONEFALL_7=71;
	public const int STONEFALL_8=72;
	public const int STONEFALL_9=73;

	/// <summary>
	/// Here the unsuffixed ARROW is 74 and ARROW_1 is 75, so ARROW_n equals 74 + n. In the other
	/// groups _2 is the base plus 1.
	/// </summary>
	public const int ARROW=74;
	public const int ARROW_1=75;
	public const int ARROW_2=76;
	public const int ARROW_3=77;
	public const int ARROW_4=78;
	public const int ARROW_5=79;

	/// <summary>
	/// Fireballs run from 80 to 84, and FIREBALL_2 is 81.
	/// </summary>
	public const int FIREBALL=80;
	public const int FIREBALL_2=81;
	public const int FIREBALL_3=82;
	public const int FIREBALL_4=83;
	public const int FIREBALL_5=84;
	

	/// <summary>
	/// This group starts at _1 = 85 and has no unsuffixed name. It ends at _6 = 90.
	/// </summary>
	public const int FALLWOODSHARP_1=85;
	public const int FALLWOODSHARP_2=86;
	public const int FALLWOODSHARP_3=87;
	public const int FALLWOODSHARP_4=88;
	public const int FALLWOODSHARP_5=89;
	public const int FALLWOODSHARP_6=90;

	/// <summary>
	/// Wolf takes 91 and 92, and SNAKE takes 93.
	/// </summary>
	public const int WOLF=91;
	public const int WOLF_2=92;

	public const int SNAKE=93;

	/// <summary>
	/// Flower attacks run from 94 to 99.
	/// </summary>
	public const int FLOWERATTACK=94;
	public const int FLOWERATTACK_2=95;
	public const int FLOWERATTACK_3=96;
	public const int FLOWERATTACK_4=97;
	public const int FLOWERATTACK_5=98;
	public const int FLOWERATTACK_6=99;

	/// <summary>
	/// BEEM runs from 100 to 104.
	/// </summary>
	public const int BEEM=100;
	public const int BEEM_2=101;
	public const int BEEM_3=102;
	public const int BEEM_4=103;
	public const int BEEM_5=104;

	/// <summary>
	/// Small spiders run from 105 to 109.
	/// </summary>
	public const int SMALLSPIDER=105;
	public const int SMALLSPIDER_2=106;
	public const int SMALLSPIDER_3=107;
	public const int SMALLSPIDER_4=108;
	public const int SMALLSPIDER_5=109;

	/// <summary>
	/// END_BOX is 112, the highest value in the class, even though it is declared before 110 and
	/// 111.
	/// </summary>
	public const int END_BOX=112;
	public const int MSGALERT=110;
	public const int MAMOOTH=111;
	
}
