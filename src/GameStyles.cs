/*
 * Fills a lookup table of hurdle styles: initHurdlesStyles allocates one BaseStyleHurdles for each
 * index from 0 to 92, then configures the slots named by the int constants. Each slot gets a
 * setStyleName call followed by addChars calls. Every addChars call takes two small integers, an
 * HD value, a third integer, and two Vector3 values taken from GD.ZERO or from the scratch fields
 * off and ang. Those two fields carry over from one block to the next, so block order matters
 * wherever a block passes them before reassigning them. The class never calls initHurdlesStyles
 * itself, so StyleObj is filled only once a caller runs it.
 */
using UnityEngine;

public class GameStyles : MonoBehaviour {
    
    /* Static definitions for the style files*/
    public const int NOHURDLE0 = 0;
    /// <summary>
    /// The constants are the indices into StyleObj and run without a gap from NOHURDLE0 = 0 to
    /// THREEHURDLE2 = 92, 93 values in all. The numbering follows declaration order rather than
    /// group: LEVEL_END = 89 sits between EASYSTYLE_10 = 88 and THREEHURDLE0 = 90. The array is
    /// sized from TotalnoOfStyles, not from these constants. A new constant must therefore take the
    /// next free value, 93, and the count must be raised with it, or indexing StyleObj with it
    /// throws IndexOutOfRangeException.
    /// </summary>
    public const int NOHURDLE1 = 1;
    public const int NOHURDLE2 = 2;
    public const int NOHURDLE3 = 3;
    public const int NOHURDLE4 = 4;
    public const int NOHURDLE5 = 5;
    public const int ONEHURDLE0 = 6;
    public const int ONEHURDLE1 = 7;
    public const int ONEHURDLE2 = 8;
    public const int ONEHURDLE3 = 9;
    public const int ONEHURDLE4 = 10;
    public const int ONEHURDLE5 = 11;
    public const int ONEHURDLE6 = 12;
    public const int TWOHURDLE0 = 13;
    public const int TWOHURDLE1 = 14;
    public const int TWOHURDLE2 = 15;
    public const int TWOHURDLE3 = 16;
    public const int TWOHURDLE4 = 17;
    public const int TWOHURDLE5 = 18;
    public const int TWOHURDLE6 = 19;
    public const int TWOHURDLE7 = 20;
    public const int TWOHURDLE8 = 21;
    public const int TWOHURDLE9 = 22;
    public const int TWOHURDLE10 = 23;
    public const int TWOHURDLE11 = 24;
    public const int TWOHURDLE12 = 25;
    public const int TWOHURDLE13 = 26;
    public const int TWOHURDLE14 = 27;
    public const int TWOHURDLE15 = 28;
    public const int TWOHURDLE16 = 29;
    public const int TWOHURDLE17 = 30;
    public const int TWOHURDLE18 = 31;
    /// <summary>
    /// EMPTYHDL and the four TUTORIAL values are ordinary slots in the same sequence, 32 to 36.
    /// Nothing in the index marks them as special; only the way initHurdlesStyles fills them sets
    /// them apart, and EMPTYHDL gets a single HD.EP entry.
    /// </summary>
    public const int EMPTYHDL = 32;
    public const int TUTORIAL1 = 33;
    public const int TUTORIAL2 = 34;
    public const int TUTORIAL3 = 35;
    public const int TUTORIAL4 = 36;
    /// <summary>
    /// Each F2_ group takes five consecutive values, together covering 37 to 71, and the LTRTHDL
    /// group that follows takes six, 72 to 77.
    /// </summary>
    public const int F2_ST_0 = 37;
    public const int F2_ST_1 = 38;
    public const int F2_ST_2 = 39;
    public const int F2_ST_3 = 40;
    public const int F2_ST_4 = 41;
    public const int F2_RT_0 = 42;
    public const int F2_RT_1 = 43;
    public const int F2_RT_2 = 44;
    public const int F2_RT_3 = 45;
    public const int F2_RT_4 = 46;
    public const int F2_ST_RT_0 = 47;
    public const int F2_ST_RT_1 = 48;
    public const int F2_ST_RT_2 = 49;
    public const int F2_ST_RT_3 = 50;
    public const int F2_ST_RT_4 = 51;
    public const int F2_ST_LT_0 = 52;
    public const int F2_ST_LT_1 = 53;
    public const int F2_ST_LT_2 = 54;
    public const int F2_ST_LT_3 = 55;
    public const int F2_ST_LT_4 = 56;
    public const int F2_BRO_BGE_0 = 57;
    public const int F2_BRO_BGE_1 = 58;
    public const int F2_BRO_BGE_2 = 59;
    public const int F2_BRO_BGE_3 = 60;
    public const int F2_BRO_BGE_4 = 61;
    public const int F2_LR_0 = 62;
    public const int F2_LR_1 = 63;
    public const int F2_LR_2 = 64;
    public const int F2_LR_3 = 65;
    public const int F2_LR_4 = 66;
    public const int F2_LR_S_0 = 67;
    public const int F2_LR_S_1 = 68;
    public const int F2_LR_S_2 = 69;
    public const int F2_LR_S_3 = 70;
    public const int F2_LR_S_4 = 71;
    public const int LTRTHDL = 72;
    public const int LTRTHDL1 = 73;
    public const int LTRTHDL2 = 74;
    public const int LTRTHDL3 = 75;
    public const int LTRTHDL4 = 76;
    public const int LTRTHDL5 = 77;
    public const int EASYSTYLE_0 = 78;
    public const int EASYSTYLE_1 = 79;
    public const int EASYSTYLE_2 = 80;
    public const int EASYSTYLE_3 = 81;
    public const int EASYSTYLE_4 = 82;
    public const int EASYSTYLE_5 = 83;
    public const int EASYSTYLE_6 = 84;
    public const int EASYSTYLE_7 = 85;
    public const int EASYSTYLE_8 = 86;
    public const int EASYSTYLE_9 = 87;
    public const int EASYSTYLE_10 = 88;
    public const int LEVEL_END = 89;
    public const int THREEHURDLE0 = 90;
    public const int THREEHURDLE1 = 91;
    public const int THREEHURDLE2 = 92;

    /// <summary>
    /// Length used to allocate StyleObj. It is set only inside initHurdlesStyles, to 93, which
    /// equals THREEHURDLE2 + 1, so the highest constant is the last valid index.
    /// </summary>
    private int TotalnoOfStyles;
    /// <summary>
    /// Scratch Vector3 passed as the fifth addChars argument in blocks that need something other
    /// than GD.ZERO. Being a field rather than a local, it keeps its value from one block to the
    /// next. It holds the default (0, 0, 0) until its first assignment in the ONEHURDLE5 block, and
    /// no call before that block passes it.
    /// </summary>
    private Vector3 off;
    /// <summary>
    /// Scratch Vector3 passed as the last addChars argument. Like off, it keeps its value across
    /// blocks, and that matters: EASYSTYLE_6 and LTRTHDL5 pass ang before assigning it, so they use
    /// the value left by the block above. Vector3 is a struct, so every call receives a copy.
    /// Reassigning ang afterwards never changes an entry already added.
    /// </summary>
    private Vector3 ang;
    
    
    /// <summary>
    /// Public table read by index with the constants above. Any array assigned to it before
    /// initHurdlesStyles runs is dropped when that method allocates its own.
    /// </summary>
    public BaseStyleHurdles[] StyleObj;

    /// <summary>
    /// Rebuilds every style from scratch on each call: a new array, a new object per slot, then one
    /// block per configured constant. The blocks are written out of index order: LEVEL_END and
    /// EASYSTYLE first, then NOHURDLE, ONEHURDLE, TWOHURDLE, THREEHURDLE, the F2 groups, EMPTYHDL,
    /// LTRTHDL and TUTORIAL. That order does not matter for the slots, because each block writes
    /// only its own index. It does matter for ang and off, whose values flow from one block into
    /// the next, so moving a block can change a later block that relies on an inherited ang.
    /// </summary>
    public void initHurdlesStyles()
    {
        // 93 covers indices 0 to 92 and has to stay in step with the highest constant.
        TotalnoOfStyles = 93;
        // A fresh array replaces any earlier one on every call. Code still holding the previous
        // StyleObj reference keeps the old styles, while new reads through the field see the
        // rebuilt ones.
        StyleObj = new BaseStyleHurdles[TotalnoOfStyles];
        // An array created with new starts with default elements, so this loop constructs one
        // BaseStyleHurdles for every index before any setStyleName or addChars call touches it. An
        // index with no block below keeps that freshly constructed object.
        for (int i=0; i < TotalnoOfStyles; i++)
        	StyleObj[i] = new BaseStyleHurdles();
        			
    	// Every block has the same shape: setStyleName on the slot, then ang and sometimes off set
    	// up, then addChars calls ending with an HD.EP entry whose first two arguments are 2 and
    	// 11. Across the whole method the first argument is only ever 0, 2 or 4, and the second
    	// stays within 0 to 11.
    	StyleObj[LEVEL_END].setStyleName(1);
    	ang = new Vector3(0,180,0);
    	// This is the argument pattern used throughout. It starts with two integers, then an HD
    	// value, then a third integer: 4 here and in most blocks, 2 or 1 in the F2_LR, F2_LR_S and
    	// LTRTHDL blocks. Two Vector3 values follow. Here the last vector is ang, just set to (0,
    	// 180, 0), while the HD.EP entry below passes GD.ZERO for both vectors.
    	StyleObj[LEVEL_END].addChars(2,6,HD.END_BOX, 4,GD.ZERO, ang);
    	// An HD.EP entry at 2, 11 appears in every block configured here, always with GD.ZERO as
    	// its first vector. F2_LR_4 passes ang as its last vector instead of GD.ZERO. F2_LR_S_0
    	// adds two HD.EP entries, one for each value of its third integer.
    	StyleObj[LEVEL_END].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	// The EASYSTYLE blocks mix entries that pass ang with entries that pass GD.ZERO as the
    	// last vector. The choice is made per entry rather than per block, so each call has to be
    	// read on its own.
    	StyleObj[EASYSTYLE_0].setStyleName(1);
    	ang = new Vector3(0,180,0);
    	StyleObj[EASYSTYLE_0].addChars(0,2,HD.RABBITGRP_LIN1, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_0].addChars(2,4,HD.JTBOARD, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_0].addChars(2,9,HD.RHINOGRP_LIN0, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_0].addChars(0,8,HD.SMALLFIRE, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_0].addChars(2,8,HD.ARROW, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_1].setStyleName(1);
    	// ang is set to (0, 0, 0) for DEERFOODGRP_LIN0 and RHINOGRP_LIN1, then changed to (0, 180,
    	// 0) for MAMOOTH. Because each call copies the struct, those first two entries keep (0, 0,
    	// 0) after the reassignment.
    	ang = new Vector3(0,0,0);
    	StyleObj[EASYSTYLE_1].addChars(2,0,HD.DEERFOODGRP_LIN0, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_1].addChars(4,2,HD.RHINOGRP_LIN1, 4,GD.ZERO, ang);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_1].addChars(2,4,HD.MAMOOTH, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_1].addChars(4,6,HD.DEERFOODGRP_RND0, 4,GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_1].addChars(2,7,HD.STEELSHARP, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_1].addChars(0,8,HD.FIREBALL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_1].addChars(2,8,HD.FIREBALL_2, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_2].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_2].addChars(2,2,HD.MAMOOTH, 4, GD.ZERO, ang);
    	ang = new Vector3(0, 0, 0);
    	// The two SINGLEBARREL entries share second argument 4 and differ only in the first
    	// argument, 0 and 2, and in the HD value. Many blocks pair entries this way at one second
    	// argument.
    	StyleObj[EASYSTYLE_2].addChars(0,4,HD.SINGLEBARREL, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_2].addChars(2,4,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
    	// The DEERFOODGRP_RND0 entry right after this passes GD.ZERO, so this ang first reaches
    	// BEEM and later BEEM_4, while RHINOGRP_LIN0 and the FIREBALL pair in between also pass
    	// GD.ZERO.
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_2].addChars(4,3,HD.DEERFOODGRP_RND0, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_2].addChars(2,5,HD.BEEM, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_2].addChars(4,8,HD.RHINOGRP_LIN0, 4,GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_2].addChars(0,8,HD.FIREBALL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_2].addChars(2,8,HD.FIREBALL_2, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_2].addChars(0,10, HD.BEEM_4, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_3].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_3].addChars(2,2,HD.MAMOOTH, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_3].addChars(0,5, HD.ARROW_2, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_3].addChars(0,6,HD.RABBITGRP_RND1, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_3].addChars(2,7,HD.STONEWITHWOOD,4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_3].addChars(2,8,HD.RABBITGRP_ZR, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_3].addChars(0,10,HD.DEERFOODGRP_LIN0, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_4].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_4].addChars(2,2,HD.SMALLFIRE, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_4].addChars(0,2,HD.ARROW_3, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_4].addChars(4,2,HD.SMALLSPIDER, 4, GD.ZERO, ang);
    	ang = new Vector3(0, 0, 0);
    	StyleObj[EASYSTYLE_4].addChars(0,4,HD.DEERFOODGRP_LIN1, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_4].addChars(2,7,HD.ARROW_5, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_4].addChars(0,10,HD.RHINOGRP_LIN0, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_5].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_5].addChars(2,2,HD.BEEM, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_5].addChars(0,2,HD.SMALLSPIDER_2, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_5].addChars(4,2,HD.SMALLSPIDER, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_5].addChars(0,4,HD.ARROW_4, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_5].addChars(4,4,HD.TREEFALL, 4, GD.ZERO, ang);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_5].addChars(2,7,HD.JTBOARD, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_5].addChars(2,9,HD.RHINOGRP_ZR, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_5].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_6].setStyleName(1);
    	// This block sets no ang before its first three entries, so RABBITGRP_ZL, RHINOGRP_ZR and
    	// ARROW_5 receive the value left by EASYSTYLE_5, which was last set to (0, 180, 0). Moving
    	// EASYSTYLE_6 elsewhere, or changing the last ang assignment of EASYSTYLE_5, would change
    	// these three entries without any edit here.
    	StyleObj[EASYSTYLE_6].addChars(4,2,HD.RABBITGRP_ZL, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_6].addChars(0,4,HD.RHINOGRP_ZR, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_6].addChars(4,6,HD.ARROW_5, 4, GD.ZERO, ang);
    	ang = new Vector3(0, 180, 0);
    	// The three SINGLEBARREL entries pass GD.ZERO, so the ang set just above reaches only
    	// JTBOARD_2 further down.
    	StyleObj[EASYSTYLE_6].addChars(4,3, HD.SINGLEBARREL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_6].addChars(0,7, HD.SINGLEBARREL_3, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_6].addChars(2,5, HD.SINGLEBARREL_3, 4, GD.ZERO, GD.ZERO);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_6].addChars(2,10, HD.JTBOARD_2, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_6].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

    	StyleObj[EASYSTYLE_7].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_7].addChars(2,2,HD.BEEM, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_7].addChars(0,2,HD.SMALLSPIDER_2, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_7].addChars(4,2,HD.SMALLSPIDER, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_7].addChars(0,4,HD.TREEFALL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_7].addChars(2,6,HD.FALLWOODSHARP_1, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_7].addChars(2,8,HD.STEELSHARP_2, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_7].addChars(2,9,HD.RHINOGRP_ZR, 4, GD.ZERO, GD.ZERO);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_7].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_8].setStyleName(1);
    	ang = new Vector3(0, 0, 0);
    	StyleObj[EASYSTYLE_8].addChars(2,2,HD.ARROW_1, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_8].addChars(4,2,HD.ARROW_2, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_8].addChars(0,3,HD.ARROW_3, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_8].addChars(2,5,HD.ARROW_4, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_8].addChars(0,5,HD.ARROW_5, 4, GD.ZERO, GD.ZERO);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_8].addChars(2,8,HD.STEELSHARP_2, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_8].addChars(0,9,HD.RABBITGRP_LIN0, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_8].addChars(2,10,HD.WOODBOARD, 4,GD.ZERO, ang);
    	StyleObj[EASYSTYLE_8].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_9].setStyleName(1);
    	ang = new Vector3(0, 0, 0);
    	StyleObj[EASYSTYLE_9].addChars(2,2,HD.STEELSHARP, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_9].addChars(0,4,HD.ARROW_5, 4, GD.ZERO, ang);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_9].addChars(2,5,HD.MAMOOTH, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_9].addChars(4,7,HD.RABBITGRP_RND0, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_9].addChars(4,7,HD.FALLWOODSHARP_1, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_9].addChars(4,8,HD.SINGLEBARREL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_9].addChars(2,10, HD.JTBOARD_2, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_9].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[EASYSTYLE_10].setStyleName(1);
    	ang = new Vector3(0, 0, 0);
    	StyleObj[EASYSTYLE_10].addChars(2,2,HD.RABBITGRP_LIN0, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_10].addChars(0,4,HD.RHINOGRP_LIN0, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_10].addChars(2,7,HD.FIREBALL_5, 4, GD.ZERO, ang);
    	StyleObj[EASYSTYLE_10].addChars(2,3, HD.SMALLFIRE, 4, GD.ZERO, GD.ZERO);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[EASYSTYLE_10].addChars(2,9,HD.STONEWITHWOOD, 4, GD.ZERO,ang);
    	StyleObj[EASYSTYLE_10].addChars(4,8,HD.RABBITGRP_LIN1, 4, GD.ZERO, GD.ZERO);
    	StyleObj[EASYSTYLE_10].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

    	// NOHURDLE0 to NOHURDLE5 are configured after the EASYSTYLE group even though their
    	// indices are 0 to 5. Each sets ang to (0, 180, 0) once at its top and passes it mainly in
    	// the earlier entries, with GD.ZERO for many of the later ones.
    	StyleObj[NOHURDLE0].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[NOHURDLE0].addChars(2,3,HD.RABBITGRP_LIN0, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE0].addChars(2,2,HD.STEELSHARP_2, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE0].addChars(0,4,HD.ARROW, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE0].addChars(2,4,HD.ARROW_1, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE0].addChars(0,8,HD.FALLWOODSHARP_4, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE0].addChars(2,8,HD.FALLWOODSHARP_3, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE0].addChars(0,10,HD.RABBITGRP_ZR, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
    	
    	StyleObj[NOHURDLE1].setStyleName(1);
    	ang = new Vector3(0, 180, 0);
    	StyleObj[NOHURDLE1].addChars(0,2,HD.FIREBALL, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE1].addChars(4,2,HD.STONEFALL_3, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE1].addChars(2,3,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE1].addChars(0,4,HD.ARROW, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE1].addChars(2,4,HD.ARROW_1, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE1].addChars(4,5,HD.SINGLEBARREL_3, 4, GD.ZERO, ang);
    	StyleObj[NOHURDLE1].addChars(2,6,HD.RHINOGRP_ZL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE1].addChars(0,8,HD.FALLWOODSHARP_4, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE1].addChars(2,8,HD.FALLWOODSHARP_3, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE1].addChars(4,9,HD.SINGLEBARREL, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE1].addChars(0,10,HD.RHINOGRP_ZR, 4, GD.ZERO, GD.ZERO);
    	StyleObj[NOHURDLE1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
//NOHURDLE2
StyleObj[NOHURDLE2].setStyleName(1);
	// NOHURDLE2 passes ang to every entry except the two RHINOGRP entries and HD.EP, and it places
	// three entries at 0, 10.
	ang = new Vector3(0,180,0);
	StyleObj[NOHURDLE2].addChars(4,2,HD.ARROW, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(2,2,HD.ARROW_4, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(0,3,HD.FIREBALL, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(4,4,HD.ARROW, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(2,4,HD.ARROW_1, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(4,5,HD.FIREBALL_2, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(0,5,HD.BEEM, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(2,5,HD.STONEFALL_4, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(0,9,HD.RHINOGRP_LIN1, 4,GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE2].addChars(2,8,HD.JTBOARD, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(4,10,HD.SMALLSPIDER, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(0,10,HD.SMALLSPIDER_3, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE2].addChars(0,10,HD.RHINOGRP_ZR, 4,GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//NOHURDLE3
StyleObj[NOHURDLE3].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[NOHURDLE3].addChars(0,2,HD.RABBITGRP_LIN0, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE3].addChars(0,3,HD.FALLWOODSHARP_3, 4,GD.ZERO, ang);
	// From here NOHURDLE3 passes GD.ZERO as the last vector, alternating RABBITGRP and
	// FALLWOODSHARP entries as the second argument climbs from 4 to 9.
	StyleObj[NOHURDLE3].addChars(2,4,HD.RABBITGRP_LIN1, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE3].addChars(2,5,HD.FALLWOODSHARP_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE3].addChars(4,6,HD.RABBITGRP_ZL, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE3].addChars(2,7,HD.FALLWOODSHARP_1, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE3].addChars(4,8,HD.RABBITGRP_RND0, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE3].addChars(4,9,HD.FALLWOODSHARP_6, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//NOHURDLE4
StyleObj[NOHURDLE4].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[NOHURDLE4].addChars(4,2,HD.ARROW, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(2,2,HD.ARROW_4, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(0,3,HD.FIREBALL, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(4,3,HD.FIREBALL_2, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(2,4,HD.ARROW, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(4,5,HD.RABBITGRP_LIN1, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(2,6,HD.FIREBALL_3, 4,GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE4].addChars(0,5,HD.SMALLSPIDER, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(2,5,HD.SMALLSPIDER_2, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(0,7,HD.RHINOGRP_LIN1, 4,GD.ZERO, GD.ZERO);
	// The block ends with three SMALLSPIDER variants at second argument 10, one for each first
	// argument 4, 2 and 0.
	StyleObj[NOHURDLE4].addChars(4,10,HD.SMALLSPIDER_3, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(2,10,HD.SMALLSPIDER_4, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(0,10,HD.SMALLSPIDER_5, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//NOHURDLE5
StyleObj[NOHURDLE5].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[NOHURDLE5].addChars(0,2,HD.FIREBALL, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE5].addChars(4,3,HD.FIREBALL_2, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE5].addChars(0,3,HD.FIREBALL_3, 4,GD.ZERO, ang);
	StyleObj[NOHURDLE5].addChars(2,4,HD.FIREBALL, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE5].addChars(4,6,HD.RHINOGRP_ZL, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE5].addChars(2,6,HD.ARROW_1, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE5].addChars(0,6,HD.ARROW_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE5].addChars(4,8,HD.FALLWOODSHARP_1, 4, GD.ZERO, GD.ZERO);
	StyleObj[NOHURDLE5].addChars(0,8,HD.FALLWOODSHARP_4, 4, GD.ZERO, GD.ZERO);
	// RHINOGRP_ZR passes ang, unlike the GD.ZERO entries just before it. ang still holds the (0,
	// 180, 0) set at the top of the block.
	StyleObj[NOHURDLE5].addChars(0,10,HD.RHINOGRP_ZR, 4, GD.ZERO, ang);
	StyleObj[NOHURDLE5].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_ONEHURDLE0
StyleObj[ONEHURDLE0].setStyleName(1);
	// ONEHURDLE0 has three entries at second argument 6, one for each first argument 0, 4 and 2.
	ang = new Vector3(0,180,0);
	StyleObj[ONEHURDLE0].addChars(2,2,HD.SMALLFIRE, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE0].addChars(4,3,HD.FIREBALL_2, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE0].addChars(0,3,HD.FIREBALL_3, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE0].addChars(2,4,HD.ARROW, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE0].addChars(0,6,HD.SINGLEBARREL, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE0].addChars(4,6,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE0].addChars(2,6,HD.ARROW, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE0].addChars(2,7,HD.RABBITGRP_ZR, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE0].addChars(0,10, HD.STONEFALL, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
	
	
//STYLE_ONEHURDLE1
StyleObj[ONEHURDLE1].setStyleName(1);
	ang = new Vector3(0,180,0);
	// All five entries before HD.EP use first argument 2, unlike most blocks, which spread their
	// entries across 0, 2 and 4.
	StyleObj[ONEHURDLE1].addChars(2,2,HD.STONEWITHWOOD, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE1].addChars(2,6, HD.STONEFALL_7, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE1].addChars(2,8,HD.RABBITGRP_LIN0, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE1].addChars(2,9,HD.JTBOARD_2, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE1].addChars(2,10, HD.DEERFOODGRP_ZL, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

	
//STYLE_ONEHURDLE2
StyleObj[ONEHURDLE2].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[ONEHURDLE2].addChars(4,2,HD.DEERFOODGRP_RND0, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE2].addChars(2,2,HD.FLOWERATTACK, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE2].addChars(0,4,HD.SMALLSPIDER_4,4,  GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE2].addChars(4,4, HD.FLOWERATTACK_2,4,  GD.ZERO, ang);
	StyleObj[ONEHURDLE2].addChars(0,5,HD.RABBITGRP_LIN0, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE2].addChars(2,6,HD.STEELSHARP, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE2].addChars(2,8,HD.ARROW_2, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE2].addChars(2,10,HD.FIREBALL, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE2].addChars(0,10,HD.SINGLESHARPWOOD_2, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE2].addChars(4,10,HD.FIREBALL_2, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_ONEHURDLE3
StyleObj[ONEHURDLE3].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[ONEHURDLE3].addChars(4,2,HD.DEERFOODGRP_RND0, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE3].addChars(2,2,HD.SMALLSPIDER, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE3].addChars(2,4,HD.ARROW, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE3].addChars(4,4,HD.ARROW_1, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE3].addChars(0,7,HD.RHINOGRP_LIN0, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE3].addChars(2,6,HD.STEELSHARP, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE3].addChars(2,8,HD.FIREBALL, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE3].addChars(2,10,HD.BEEM, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE3].addChars(0,10,HD.ARROW_4, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE3].addChars(4,10,HD.SINGLESHARPWOOD_3, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_ONEHURDLE4
StyleObj[ONEHURDLE4].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[ONEHURDLE4].addChars(2,3,HD.STEELSHARP, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE4].addChars(0,4,HD.RABBITGRP_RND1, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE4].addChars(2,7,HD.STONEWITHWOOD, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE4].addChars(2,10,HD.SINGLESHARPWOOD_3, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_ONEHURDLE5
StyleObj[ONEHURDLE5].setStyleName(1);
	ang = new Vector3(0,180,0);
	// First assignment of off. The value equals the field's default. It is passed from the third
	// entry onwards, except on HD.EP, which keeps GD.ZERO.
	off = new Vector3(0,0,0);
	StyleObj[ONEHURDLE5].addChars(0,3, HD.DEERFOODGRP_LIN1, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE5].addChars(4,5, HD.RHINOGRP_LIN0, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE5].addChars(2,2,HD.STONEFALL_4, 4, off,ang);
	StyleObj[ONEHURDLE5].addChars(0,2,HD.SMALLFIRE, 4,off, ang);
	StyleObj[ONEHURDLE5].addChars(4,2,HD.STONEFALL_6, 4, off,ang);
	// Only STONEFALL and STONEFALL_3 get this ang with x = 90. The ARROW, SINGLEBARREL and ARROW_4
	// entries after them pass GD.ZERO, and ONEHURDLE6 resets ang before its first use, so the
	// value reaches no other entry.
	ang = new Vector3(90,180,0);
	StyleObj[ONEHURDLE5].addChars(2,6,HD.STONEFALL, 4,off, ang);
	StyleObj[ONEHURDLE5].addChars(4,6,HD.STONEFALL_3, 4, off,ang);
	StyleObj[ONEHURDLE5].addChars(2,8,HD.ARROW, 4, off,GD.ZERO);
	StyleObj[ONEHURDLE5].addChars(0,9,HD.SINGLEBARREL, 4, off,GD.ZERO);
	StyleObj[ONEHURDLE5].addChars(2,10,HD.ARROW_4, 4, off, GD.ZERO);
	StyleObj[ONEHURDLE5].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_ONEHURDLE6
StyleObj[ONEHURDLE6].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[ONEHURDLE6].addChars(2,2,HD.WOODBARRELS, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE6].addChars(0,6,HD.RABBITGRP_RND1, 4, GD.ZERO, GD.ZERO);
	StyleObj[ONEHURDLE6].addChars(2,5,HD.STEELSHARP, 4, GD.ZERO, ang);
	StyleObj[ONEHURDLE6].addChars(2,9,HD.STONEWITHWOOD, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE6].addChars(2,7,HD.ARROW_4, 4,GD.ZERO, ang);
	StyleObj[ONEHURDLE6].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE0
StyleObj[TWOHURDLE0].setStyleName(1);
	StyleObj[TWOHURDLE0].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE0].addChars(2,3,HD.STONEWITHWOOD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE0].addChars(0,4,HD.RABBITGRP_RND1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE0].addChars(2,7,HD.WOODBARRELS_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE0].addChars(2,9,HD.STEELSHARP, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE0].addChars(2,10,HD.DEERFOODGRP_RND0, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE1
StyleObj[TWOHURDLE1].setStyleName(1);
	ang = new Vector3(0,180,0);
	// TWOHURDLE1 is the largest TWOHURDLE block, with seventeen entries before HD.EP, and all of
	// them except RABBITGRP_LIN1 pass ang.
	StyleObj[TWOHURDLE1].addChars(4,2,HD.ARROW_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(0,2,HD.ARROW_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(4,3,HD.ARROW, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(2,3,HD.ARROW_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(4,4,HD.ARROW_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(2,4,HD.DEERFOODGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(0,4,HD.ARROW_4, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(4,5,HD.SINGLEBARREL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(2,5,HD.SINGLEBARREL_2, 4, GD.ZERO, ang); 
	StyleObj[TWOHURDLE1].addChars(0,5,HD.RABBITGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(2,6,HD.FALLWOODSHARP_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(4,7,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(0,7,HD.SINGLEBARREL_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(0,8,HD.RABBITGRP_LIN1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE1].addChars(2,10,HD.SNAKE, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(0,10,HD.WOLF, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(4,10,HD.WOLF_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

//STYLE_TWOHURDLE2
StyleObj[TWOHURDLE2].setStyleName(1);
	ang = new Vector3(0,180,0);
	// The five TREEFALL variants alternate between first arguments 4 and 0 as the second argument
	// rises by 2. The entries at 4 pass ang and those at 0 pass GD.ZERO; for example TREEFALL at
	// 4, 2 passes ang and TREEFALL_2 at 0, 4 passes GD.ZERO.
	StyleObj[TWOHURDLE2].addChars(4,2,HD.TREEFALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE2].addChars(0,4,HD.TREEFALL_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE2].addChars(4,6,HD.TREEFALL_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE2].addChars(0,8,HD.TREEFALL_5, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE2].addChars(4,10,HD.TREEFALL_4, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE3
StyleObj[TWOHURDLE3].setStyleName(1, 3);
	// This block opens with the two-argument setStyleName(1, 3) rather than the one-argument form
	// used around it. Only DEERFOODGRP_LIN1 passes ang; every later entry passes GD.ZERO for both
	// vectors.
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE3].addChars(2,2,HD.DEERFOODGRP_LIN1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE3].addChars(0,2,HD.STONEFALL_5, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(4,2,HD.SINGLEBARREL, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(4,6,HD.SINGLEBARREL_3, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(2,6,HD.ARROW_1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(0,6,HD.SMALLFIRE_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(2,8,HD.WOODBARRELS, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(0,10,HD.ARROW_3, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(4,10,HD.STONEFALL, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(2,10,HD.STONEFALL_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE4
StyleObj[TWOHURDLE4].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE4].addChars(4,5,HD.WOLF, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE4].addChars(2,5, HD.BEEM_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE4].addChars(0,5,HD.WOLF_2,4, GD.ZERO, ang);
	StyleObj[TWOHURDLE4].addChars(4,6,HD.FIREBALL_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE4].addChars(2,7,HD.SINGLEBARREL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE4].addChars(2,8,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE4].addChars(2,10,HD.STONEFALL,4, GD.ZERO, ang);
	// The two RHINOGRP entries come last and pass GD.ZERO. RHINOGRP_LIN1 shares 0, 5 with WOLF_2,
	// which was added earlier with ang.
	StyleObj[TWOHURDLE4].addChars(2,2,HD.RHINOGRP_LIN0, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE4].addChars(0,5,HD.RHINOGRP_LIN1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE5
StyleObj[TWOHURDLE5].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE5].addChars(2,2,HD.WOODBOARD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE5].addChars(0,3,HD.DEERFOODGRP_LIN0, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE5].addChars(2,5,HD.ARROW_4, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE5].addChars(0,6,HD.ARROW_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE5].addChars(2,7,HD.ARROW_1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE5].addChars(0,8,HD.FALLWOODSHARP_1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE5].addChars(2,8,HD.BEEM, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE5].addChars(2,10,HD.JTBOARD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE5].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE6
StyleObj[TWOHURDLE6].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE6].addChars(2,2,HD.WOODBOARD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(0,3, HD.FIREBALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(2,4,HD.RHINOGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(4,6,HD.RABBITGRP_ZL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(2,8,HD.SINGLEBARREL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(0,8,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(2,10,HD.JTBOARD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE6].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE7
StyleObj[TWOHURDLE7].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE7].addChars(4,2,HD.FIREBALL_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(0,2, HD.SMALLSPIDER_4, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,2,HD.SINGLESHARPWOOD_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,3, HD.RABBITGRP_LIN1,4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,4, HD.STONEFALL_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,6,HD.STONEFALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(0,7,HD.STONEFALL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,8,HD.STONEFALL_3, 4,GD.ZERO, ang);
	// RABBITGRP_ZL at second argument 1 is added after entries at 6 to 8, so within a block the
	// calls are not made in order of the second argument.
	StyleObj[TWOHURDLE7].addChars(2,1,HD.RABBITGRP_ZL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,9,HD.FIREBALL_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(4,10,HD.SNAKE, 4,GD.ZERO, ang);
	StyleObj[TWOHURDLE7].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE8
StyleObj[TWOHURDLE8].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	StyleObj[TWOHURDLE8].addChars(0,2,HD.FIREBALL_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(4,2,HD.FIREBALL_4, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(2,3,HD.SMALLFIRE_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(4,4,HD.ARROW, 4,GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE8].addChars(0,4,HD.ARROW_2, 4,GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE8].addChars(2,5,HD.BEEM, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(0,6,HD.FIREBALL, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE8].addChars(2,6,HD.FIREBALL_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE8].addChars(4,7,HD.FALLWOODSHARP_4, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE8].addChars(2,8,HD.FALLWOODSHARP_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(0,9,HD.FALLWOODSHARP_6, 4,GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(4,9,HD.FALLWOODSHARP_5, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(2,10,HD.SMALLSPIDER, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE8].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE9
StyleObj[TWOHURDLE9].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	StyleObj[TWOHURDLE9].addChars(4,2,HD.FALLWOODSHARP_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(2,2,HD.FALLWOODSHARP_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(0,4,HD.SINGLESHARPWOOD_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(2,4,HD.ARROW_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(4,6,HD.FIREBALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(2,6,HD.FIREBALL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(0,8,HD.ARROW, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(2,8,HD.ARROW_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(4,10,HD.SINGLEBARREL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(2,10,HD.SINGLEBARREL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE9].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE10
StyleObj[TWOHURDLE10].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE10].addChars(2,2,HD.FIREBALL_4, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE10].addChars(2,4, HD.SINGLESHARPWOOD, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE10].addChars(0,4,HD.RABBITGRP_LIN0, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE10].addChars(0,5,HD.ARROW_3, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE10].addChars(4,5,HD.ARROW_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE10].addChars(0,7,HD.TREEFALL, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE10].addChars(4,9,HD.SINGLEBARREL_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE10].addChars(2,10,HD.SNAKE, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE10].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
	
//STYLE_TWOHURDLE11
StyleObj[TWOHURDLE11].setStyleName(1);
	ang = new Vector3(0,180,0);
	// TWOHURDLE11 holds only two entries besides HD.EP, and TWOHURDLE13 holds only one. Both place
	// BAMBOONEST at first argument 2.
	StyleObj[TWOHURDLE11].addChars(0,3,HD.RABBITGRP_LIN1_UP, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE11].addChars(2,4,HD.BAMBOONEST, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE11].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE12
StyleObj[TWOHURDLE12].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE12].addChars(2,2, HD.MAMOOTH, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE12].addChars(2,6, HD.JTBOARD, 4,GD.ZERO, ang);
	StyleObj[TWOHURDLE12].addChars(2,8, HD.STEELSHARP, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE12].addChars(2,10, HD.STONEFALL_3, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE12].addChars(4,10, HD.RHINOGRP_ZL, 4,GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE12].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE13
StyleObj[TWOHURDLE13].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE13].addChars(2,5,HD.BAMBOONEST, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE13].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE14
StyleObj[TWOHURDLE14].setStyleName(1);
	ang = new Vector3(0,180,0);
	// Every entry in TWOHURDLE14 except HD.EP passes ang, including the group entries
	// RABBITGRP_LIN1 and DEERFOODGRP_LIN1. RABBITGRP_LIN1 at 0, 3 is added after WOODBARRELS at 2,
	// 10.
	StyleObj[TWOHURDLE14].addChars(2,2,HD.MAMOOTH, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(2,5,HD.ARROW_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(0,6,HD.BEEM_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(2,10,HD.WOODBARRELS, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(0,3,HD.RABBITGRP_LIN1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(4,9,HD.DEERFOODGRP_LIN1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(2,9,HD.WOLF_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE14].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE15
StyleObj[TWOHURDLE15].setStyleName(1);
	ang = new Vector3(0, 180,0);
	StyleObj[TWOHURDLE15].addChars(2,2,HD.WOODBOARD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE15].addChars(0,4,HD.FIREBALL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE15].addChars(4,4,HD.FIREBALL_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE15].addChars(2,6,HD.MAMOOTH, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE15].addChars(0,9,HD.ARROW_1, 4, GD.ZERO, ang);
	// ARROW_1 is added twice, at first arguments 0 and 4 with the same second argument 9, so the
	// HD value alone does not identify an entry in a style.
	StyleObj[TWOHURDLE15].addChars(4,9,HD.ARROW_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE15].addChars(2,10,HD.SINGLESHARPWOOD, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE15].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE16
StyleObj[TWOHURDLE16].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE16].addChars(4,2,HD.STONEFALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE16].addChars(0,2,HD.STONEFALL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE16].addChars(4,9,HD.TREEFALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE16].addChars(0,4,HD.TREEFALL_2, 4,GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE16].addChars(2,5,HD.ARROW, 4,GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE16].addChars(0,7,HD.ARROW_2, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE16].addChars(4,10,HD.ARROW_3, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE16].addChars(4,6,HD.TREEFALL_3,4, GD.ZERO, ang);
	StyleObj[TWOHURDLE16].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE17
StyleObj[TWOHURDLE17].setStyleName(1);
	ang = new Vector3(0, 180,0);
	StyleObj[TWOHURDLE17].addChars(2,2,HD.WOODBARRELS, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE17].addChars(2,4,HD.WOODBARRELS_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE17].addChars(0,5,HD.DEERFOODGRP_LIN1, 4, GD.ZERO, GD.ZERO);
	StyleObj[TWOHURDLE17].addChars(2,7,HD.ARROW_1, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE17].addChars(0,7,HD.SMALLFIRE_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE17].addChars(4,7,HD.ARROW_3, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE17].addChars(2,9,HD.STONEWITHWOOD, 4,GD.ZERO, ang);
	StyleObj[TWOHURDLE17].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TWOHURDLE18
StyleObj[TWOHURDLE18].setStyleName(1);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE18].addChars(4,2,HD.TREEFALL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE18].addChars(4,4,HD.FIREBALL, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE18].addChars(2,4,HD.SINGLESHARPWOOD_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE18].addChars(0,4,HD.FIREBALL_2, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE18].addChars(2,6,HD.STONEWITHWOOD, 4, GD.ZERO, ang);
	ang = new Vector3(0,0,0);
	ang = new Vector3(0,180,0);
	StyleObj[TWOHURDLE18].addChars(0,4,HD.RHINOGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TWOHURDLE18].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_THREEHURDLE0
StyleObj[THREEHURDLE0].setStyleName(1);
	// Each THREEHURDLE block passes ang to every entry except HD.EP. Changing this one assignment
	// therefore changes the last vector of every other entry in the block.
	ang = new Vector3(0, 180, 0);
	StyleObj[THREEHURDLE0].addChars(0,2,HD.RHINOGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(0,3, HD.ARROW_3, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(2,4,HD.RHINOGRP_LIN1, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(0,6, HD.FIREBALL_2, 4,GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(2,8,HD.FIREBALL_4, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(2,9,HD.RHINOGRP_ZL, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(0,9,HD.SINGLEBARREL_3, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_THREEHURDLE1
StyleObj[THREEHURDLE1].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	StyleObj[THREEHURDLE1].addChars(2,3,HD.ARROW_3, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(0,4,HD.RHINOGRP_LIN1, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(2,6, HD.FIREBALL_2, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(0,7, HD.ARROW_1, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(4,7, HD.ARROW_2, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(2,8,HD.FIREBALL_4, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(2,9,HD.RHINOGRP_ZL, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(0,9,HD.SINGLEBARREL_3, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(2,10,HD.RHINOGRP_ZR, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_THREEHURDLE2
StyleObj[THREEHURDLE2].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	StyleObj[THREEHURDLE2].addChars(4,2,HD.RHINOGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(2,3,HD.ARROW_3, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(0,4,HD.RHINOGRP_LIN1, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(2,6,HD.ARROW_4, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(4,6,HD.RHINOGRP_RND0, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(0,7,HD.FALLWOODSHARP_1, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(4,7,HD.ARROW_2, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(2,8,HD.JTBOARD, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(4,9,HD.RHINOGRP_ZL, 4, GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(0,9, HD.SMALLSPIDER, 4,GD.ZERO, ang);
	StyleObj[THREEHURDLE2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_0
StyleObj[F2_ST_0].setStyleName(1);
	// The F2_ST, F2_RT, F2_ST_LT and F2_ST_RT blocks pass off and ang to every entry except HD.EP,
	// setting them before nearly every group of entries. Only the y component of off and the x
	// component of ang vary. ang keeps 180 in y and 0 in z throughout these blocks.
	ang = new Vector3(0, 180, 0);
	// At second argument 0 these blocks mostly use off y = 1.1 with ang x = 0. The same pair opens
	// F2_ST_3, F2_ST_4, F2_RT_0 and F2_RT_4.
	off = new Vector3(0, 1.1f, 0);
	StyleObj[F2_ST_0].addChars(2,0,HD.SMALLSPIDER, 4, off, ang);
	StyleObj[F2_ST_0].addChars(0,0,HD.BEEM, 4, off, ang);
	// In the F2_ST blocks the pair (ang x, off y) mostly follows the second argument. Position 1
	// gives (4.5, 2.25), 2 gives (2, 2.9), 3 gives (0, 3), 4 gives (-4.8, 2.3), 6 gives (3, 1), 7
	// gives (4.5, 2.25) again, 8 gives (2, 2.9), 9 gives (0, 3), 10 gives (-4.8, 2.5) and 11 gives
	// (-11.75, 1). RHINOGRP_LIN1 below keeps this ang but lowers off y to 2.
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_0].addChars(2,1,HD.SMALLFIRE, 4, off, ang);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_0].addChars(4,1,HD.RHINOGRP_LIN1, 4, off, ang);
	ang = new Vector3(-41.5f, 180, 0);
	off = new Vector3(0, 2.75f, 0);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	// Only the last assignments before this call count, so SMALLFIRE_2 and SINGLEBARREL_2 both get
	// ang x = 2 with off y = 2.9, the pair for position 2.
	StyleObj[F2_ST_0].addChars(2,2,HD.SMALLFIRE_2, 4, off, ang);
	StyleObj[F2_ST_0].addChars(0,2,HD.SINGLEBARREL_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_0].addChars(2,3,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_ST_0].addChars(4,3,HD.SINGLEBARREL_3, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_ST_0].addChars(2,4,HD.SMALLSPIDER_2, 4, off, ang);
	StyleObj[F2_ST_0].addChars(4,4,HD.BEEM_2, 4, off, ang);
	StyleObj[F2_ST_0].addChars(0,4,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_0].addChars(0,6,HD.BEEM_3, 4, off, ang);
	off = new Vector3(0, 1, 0);
	ang = new Vector3(3, 180, 0);
	// Position 6 carries two pairs in this block: BEEM_3 keeps (4.5, 2.25), and DEERFOODGRP_RND0
	// gets (3, 1), the same ang x that F2_ST_1 and F2_ST_2 use at position 6.
	StyleObj[F2_ST_0].addChars(4,6,HD.DEERFOODGRP_RND0, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_0].addChars(2,7,HD.SMALLSPIDER_4, 4, off, ang);
	StyleObj[F2_ST_0].addChars(0,7,HD.BEEM_3, 4, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_0].addChars(2,8,HD.SMALLSPIDER_5, 4, off, ang);
	StyleObj[F2_ST_0].addChars(0,8,HD.BEEM_4, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_0].addChars(2,9,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_0].addChars(2,10,HD.SMALLSPIDER, 4, off, ang);
	// The last pair, (-11.75, 1), reaches only SMALLSPIDER_3 at 0, 11. HD.EP at the same second
	// argument passes GD.ZERO for both vectors and is unaffected by it.
	ang = new Vector3(-11.75f, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_0].addChars(0,11,HD.SMALLSPIDER_3, 4, off, ang);
	StyleObj[F2_ST_0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_1
StyleObj[F2_ST_1].setStyleName(1);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_1].addChars(2,1,HD.SINGLEBARREL, 4, off, ang);
	StyleObj[F2_ST_1].addChars(0,1, HD.BEEM, 4, off, ang);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_1].addChars(4,1,HD.RHINOGRP_ZL, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_1].addChars(2,3,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_ST_1].addChars(4,3,HD.SINGLEBARREL_2, 4, off, ang);
	// RABBITGRP_RND1 keeps the ang from the previous assignment but raises off y to 3.2. Group
	// entries in these blocks often get their own off y while sharing the position's ang, as
	// DEERFOODGRP_RND0 does below with 1.2 against SMALLSPIDER_3's 1.
	off = new Vector3(0, 3.2f, 0);
	StyleObj[F2_ST_1].addChars(0,3,HD.RABBITGRP_RND1, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_ST_1].addChars(2,4,HD.SMALLSPIDER, 4, off, ang);
	ang = new Vector3(3, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_1].addChars(2,6,HD.SMALLSPIDER_3, 4, off, ang);
	off = new Vector3(0, 1.2f, 0);
	StyleObj[F2_ST_1].addChars(4,6,HD.DEERFOODGRP_RND0, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_1].addChars(0,7,HD.BEEM, 4, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_1].addChars(2,8,HD.SMALLSPIDER_4, 4, off, ang);
	StyleObj[F2_ST_1].addChars(0,8,HD.SINGLEBARREL, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_1].addChars(2,9,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_1].addChars(2,10,HD.SINGLEBARREL_2, 4, off, ang);
	StyleObj[F2_ST_1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_2
StyleObj[F2_ST_2].setStyleName(1);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_2].addChars(2,1,HD.SINGLEBARREL, 4, off, ang);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_2].addChars(0,1,HD.RABBITGRP_RND1, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_2].addChars(4,3,HD.SINGLEBARREL_2, 4, off, ang);
	StyleObj[F2_ST_2].addChars(2,3,HD.DEERFOODGRP_RND1, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_ST_2].addChars(2,4,HD.SMALLSPIDER, 4, off, ang);
	ang = new Vector3(3, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_2].addChars(2,6,HD.SMALLSPIDER_3, 4, off, ang);
	off = new Vector3(0, 1.5f, 0);
	StyleObj[F2_ST_2].addChars(4,6,HD.RHINOGRP_LIN0, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_2].addChars(0,7,HD.SINGLEBARREL, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 3, 0);
	// F2_ST_2 departs from the position pattern here. SMALLFIRE_2 at second argument 9 gets (-4.8,
	// 3), and SMALLFIRE at 10 gets (-4.8, 2.3), where F2_ST_0 and F2_ST_1 use (0, 3) and (-4.8,
	// 2.5).
	StyleObj[F2_ST_2].addChars(2,9,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_ST_2].addChars(2,10,HD.SMALLFIRE, 4, off, ang);
	StyleObj[F2_ST_2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_3
StyleObj[F2_ST_3].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.1f, 0);
	StyleObj[F2_ST_3].addChars(0,0,HD.SMALLSPIDER, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.7f, 0);
	StyleObj[F2_ST_3].addChars(2,1,HD.RABBITGRP_LIN1, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_3].addChars(2,3,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_ST_3].addChars(4,3,HD.SINGLEBARREL_2, 4, off, ang);
	StyleObj[F2_ST_3].addChars(0,3,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_ST_3].addChars(2,4,HD.SMALLSPIDER_2, 4, off, ang);
	// Only off changes here, so DEERFOODGRP_RND0 at 4, 6 takes ang x = -4.8 from the entry before
	// it, not the 3 that the other F2_ST blocks use at position 6.
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_3].addChars(4,6,HD.DEERFOODGRP_RND0, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_3].addChars(0,7,HD.SINGLEBARREL_3, 4, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_3].addChars(2,8,HD.SMALLSPIDER_4, 4, off, ang);
	StyleObj[F2_ST_3].addChars(4,8,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_3].addChars(2,10,	HD.SMALLFIRE, 4, off, ang);
	StyleObj[F2_ST_3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_4
StyleObj[F2_ST_4].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.1f, 0);
	StyleObj[F2_ST_4].addChars(4,0,HD.SMALLSPIDER, 4, off, ang);
	StyleObj[F2_ST_4].addChars(0,0,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_4].addChars(2,0,HD.RHINOGRP_LIN0, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_4].addChars(4,1,HD.SMALLFIRE, 4, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_4].addChars(2,2,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_ST_4].addChars(0,2,HD.SINGLEBARREL_3, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_4].addChars(4,3,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_ST_4].addChars(2,4,HD.SMALLSPIDER_2, 4, off, ang);
	StyleObj[F2_ST_4].addChars(4,4,HD.BEEM_2, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	StyleObj[F2_ST_4].addChars(0,4,HD.RHINOGRP_LIN1, 4, off, ang);
	ang = new Vector3(3, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_4].addChars(4,6,HD.RABBITGRP_LIN1, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_4].addChars(2,7,HD.SMALLSPIDER_3, 4, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	// SMALLFIRE at 0, 7 keeps ang x = 4.5 but uses off y = 4, the highest off y in the method,
	// while SMALLSPIDER_3 at the same second argument uses 2.25.
	off = new Vector3(0, 4, 0);
	StyleObj[F2_ST_4].addChars(0,7,HD.SMALLFIRE, 4, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_4].addChars(0,8,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_4].addChars(2,9,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_4].addChars(2,10,HD.BEEM, 4, off, ang);
	StyleObj[F2_ST_4].addChars(0,10,HD.DEERFOODGRP_RND1, 4, off, ang);
	ang = new Vector3(-11.75f, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_4].addChars(0,11,HD.BEEM_2, 4, off, ang);
	StyleObj[F2_ST_4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_RT_0
StyleObj[F2_RT_0].setStyleName(1);
	// The F2_RT blocks use their own pairs: position 1 mostly takes (-4, 1.6), position 2 takes
	// (-2, 2.9), position 3 takes (0, 3.3). Most later positions keep ang x = 0 with an off y
	// between 1 and 3.5 chosen per entry.
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.1f, 0);
	StyleObj[F2_RT_0].addChars(2,0,HD.SMALLSPIDER, 4, off, ang);
	StyleObj[F2_RT_0].addChars(4,0,HD.SINGLESHARPWOOD, 4, off, ang);
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	StyleObj[F2_RT_0].addChars(0,1,HD.BEEM, 4, off, ang);
	ang = new Vector3(-2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_RT_0].addChars(2,2,HD.SMALLFIRE, 4, off, ang);
	StyleObj[F2_RT_0].addChars(0,2,HD.SINGLEBARREL_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.3f, 0);
	StyleObj[F2_RT_0].addChars(2,3,HD.SMALLFIRE_2, 4, off, ang);
	StyleObj[F2_RT_0].addChars(4,3,HD.SMALLFIRE_3, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_RT_0].addChars(2,4,HD.BEEM_4, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_RT_0].addChars(2,6,HD.SINGLESHARPWOOD_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_RT_0].addChars(2,8,HD.STEELSHARP, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_RT_0].addChars(2,9,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.8f, 0);
	StyleObj[F2_RT_0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
	
//STYLE_F2_RT_1
StyleObj[F2_RT_1].setStyleName(1);
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	ang = new Vector3(-2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_RT_1].addChars(2,2,HD.SMALLFIRE, 4, off, ang);
	StyleObj[F2_RT_1].addChars(0,2,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.3f, 0);
	StyleObj[F2_RT_1].addChars(2,3,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_RT_1].addChars(2,5,HD.DEERFOODGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_RT_1].addChars(2,7,HD.JTBOARD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_RT_1].addChars(4,8,HD.SMALLSPIDER_4, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_RT_1].addChars(2,9,HD.RHINOGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_RT_1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_RT_2
StyleObj[F2_RT_2].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.1f, 0);
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 2.1f, 0);
	StyleObj[F2_RT_2].addChars(0,1,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(-2, 180, 0);
	off = new Vector3(0, 2.8f, 0);
	StyleObj[F2_RT_2].addChars(2,2,HD.BEEM, 4, off, ang);
	off = new Vector3(0, 3.1f, 0);
	StyleObj[F2_RT_2].addChars(0,2,HD.RABBITGRP_LIN1_UP, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.3f, 0);
	StyleObj[F2_RT_2].addChars(2,3,HD.SINGLEBARREL, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_RT_2].addChars(2,4,HD.RABBITGRP_LIN1, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_RT_2].addChars(2,8,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_RT_2].addChars(4,9,HD.SMALLSPIDER_4, 4, off, ang);
	StyleObj[F2_RT_2].addChars(0,8,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.2f, 0);
	// WOLF is placed at second argument 11 with its own off, sharing that position with HD.EP,
	// which is still added after it with GD.ZERO.
	StyleObj[F2_RT_2].addChars(2,11,HD.WOLF, 4, off, ang);
	StyleObj[F2_RT_2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_RT_3
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	StyleObj[F2_RT_3].addChars(0,1,HD.BEEM, 4, off, ang);
	StyleObj[F2_RT_3].addChars(2,1,HD.RHINOGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_RT_3].addChars(2,2,HD.SMALLFIRE, 4, off, ang);
	StyleObj[F2_RT_3].addChars(0,2,HD.SMALLFIRE_2, 4, off, ang);
	StyleObj[F2_RT_3].addChars(4,2,HD.SMALLFIRE_3, 4, off, ang);
	// STONEWITHWOOD gets ang x = -6 with off y = 2.12, and F2_RT_4 gives the same HD value at 2,
	// 10 x = -8 with 2.25. These two are the only F2_RT entries past position 2 with a non-zero
	// ang x.
	ang = new Vector3(-6, 180, 0);
	off = new Vector3(0, 2.12f, 0);
	StyleObj[F2_RT_3].addChars(2,4,HD.STONEWITHWOOD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_RT_3].addChars(0,7,HD.RABBITGRP_LIN0, 4, off, ang);
	StyleObj[F2_RT_3].addChars(2,7,HD.SINGLESHARPWOOD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_RT_3].addChars(4,8,HD.SMALLSPIDER_4, 4, off, ang);
	StyleObj[F2_RT_3].addChars(2,8,HD.RHINOGRP_LIN1, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_RT_3].addChars(2,9,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_RT_3].addChars(2,10,HD.DEERFOODGRP_ZL, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_RT_3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_RT_4
StyleObj[F2_RT_4].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.1f, 0);
	StyleObj[F2_RT_4].addChars(2,0,HD.SMALLSPIDER, 4, off, ang);
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	StyleObj[F2_RT_4].addChars(0,1,HD.BEEM, 4, off, ang);
	ang = new Vector3(-2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_RT_4].addChars(2,2,HD.SMALLFIRE, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.3f, 0);
	StyleObj[F2_RT_4].addChars(2,3,HD.DEERFOODGRP_RND0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	StyleObj[F2_RT_4].addChars(2,5,HD.RABBITGRP_LIN1, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_RT_4].addChars(2,7,HD.STEELSHARP, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.25f, 0);
	StyleObj[F2_RT_4].addChars(0,8,HD.RHINOGRP_LIN0, 4, off, ang);
	StyleObj[F2_RT_4].addChars(2,8,HD.SINGLEBARREL, 4, off, ang);
	StyleObj[F2_RT_4].addChars(4,8,HD.SMALLSPIDER_4, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_RT_4].addChars(2,9,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(-8, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_RT_4].addChars(2,10,HD.STONEWITHWOOD, 4, off, ang);
	StyleObj[F2_RT_4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_LT_0
StyleObj[F2_ST_LT_0].setStyleName(1);
	// F2_ST_LT_0 sets ang and off before every group of entries. ang x stays 0 except at positions
	// 9 and 10, where it becomes -2 and then -4, and off y climbs from 2 to 3.3 and falls back to
	// 1 by position 5.
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_LT_0].addChars(4,0,HD.SMALLSPIDER, 4, off, ang);
	StyleObj[F2_ST_LT_0].addChars(2,0,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_LT_0].addChars(0,1,HD.BEEM, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_ST_LT_0].addChars(2,2,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.3f, 0);
	StyleObj[F2_ST_LT_0].addChars(4,3,HD.SMALLFIRE_3, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_LT_0].addChars(0,3,HD.DEERFOODGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	StyleObj[F2_ST_LT_0].addChars(2,4,HD.STEELSHARP, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_LT_0].addChars(2,5,HD.RHINOGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	StyleObj[F2_ST_LT_0].addChars(4,6,HD.SINGLEBARREL, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_LT_0].addChars(2,7,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.3f, 0);
	StyleObj[F2_ST_LT_0].addChars(2,8,HD.SMALLSPIDER_4, 4, off, ang);
	ang = new Vector3(-2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_LT_0].addChars(4,9,HD.BEEM_3, 4, off, ang);
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_ST_LT_0].addChars(0,10,HD.SMALLFIRE, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	// SINGLESHARPWOOD shares second argument 11 with HD.EP, as WOLF does in F2_RT_2.
	StyleObj[F2_ST_LT_0].addChars(2,11,HD.SINGLESHARPWOOD, 4, off, ang);
	StyleObj[F2_ST_LT_0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_ST_LT_1
StyleObj[F2_ST_LT_1].setStyleName(1);
	// F2_ST_LT_1 repeats F2_ST_LT_0 entry for entry, with the same positions and HD values, but
	// uses off y = 3.5 for every entry up to position 7. The last three keep F2_ST_LT_0's values
	// except SMALLFIRE, whose off y drops from 2.5 to 1.6, and the SINGLESHARPWOOD entry at 2, 11
	// is not repeated.
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(4,0,HD.SMALLSPIDER, 4, off, ang);
	StyleObj[F2_ST_LT_1].addChars(2,0,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(0,1,HD.BEEM, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(2,2,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(4,3,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_ST_LT_1].addChars(0,3,HD.DEERFOODGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(2,4,HD.STEELSHARP, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(2,5,HD.RHINOGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(4,6,HD.SINGLEBARREL, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.5f, 0);
	StyleObj[F2_ST_LT_1].addChars(2,7,HD.WOODBOARD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3.3f, 0);
	StyleObj[F2_ST_LT_1].addChars(2,8,HD.SMALLSPIDER_4, 4, off, ang);
	ang = new Vector3(-2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_ST_LT_1].addChars(4,9,HD.BEEM_3, 4, off, ang);
	ang = new Vector3(-4, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	StyleObj[F2_ST_LT_1].addChars(0,10,HD.SMALLFIRE, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 0, 0);
	StyleObj[F2_ST_LT_1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

//STYLE_F2_ST_RT_0
StyleObj[F2_ST_RT_0].setStyleName(1);
	// Every entry in F2_ST_RT_0 uses ang (0, 180, 0), and only off y varies, between 1 and 2.6.
	// Its last entry before HD.EP, SMALLSPIDER at 4, 11, shares HD.EP's second argument.
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_RT_0].addChars(2,0,HD.STEELSHARP_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_RT_0].addChars(4,1,HD.DEERFOODGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.6f, 0);
	StyleObj[F2_ST_RT_0].addChars(2,3,HD.SMALLFIRE_3, 4, off, ang);
	StyleObj[F2_ST_RT_0].addChars(4,3,HD.SMALLFIRE_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.6f, 0);
	StyleObj[F2_ST_RT_0].addChars(2,4,HD.RABBITGRP_LIN0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	StyleObj[F2_ST_RT_0].addChars(0,5,HD.SMALLSPIDER_2, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1.6f, 0);
	StyleObj[F2_ST_RT_0].addChars(2,6,HD.WOLF, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_RT_0].addChars(2,7,HD.STEELSHARP, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_ST_RT_0].addChars(0,8,HD.DEERFOODGRP_RND0, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.6f, 0);
	StyleObj[F2_ST_RT_0].addChars(4,9,HD.BEEM_3, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 2.2f, 0);
	StyleObj[F2_ST_RT_0].addChars(0,10,HD.SINGLESHARPWOOD, 4, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_ST_RT_0].addChars(4,11,HD.SMALLSPIDER, 4, off, ang);
	StyleObj[F2_ST_RT_0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_LR_0
StyleObj[F2_LR_0].setStyleName(1, 26);
	// The F2_LR blocks call setStyleName(1, 26), and their entries come in two runs told apart by
	// the third integer: a run passing 2, then a run passing 1. The runs reuse some of each
	// other's positions; here both start at 0, 2. HD.EP closes the block with 4, as in the
	// single-run blocks.
	ang = new Vector3(0, 180, 0);
	StyleObj[F2_LR_0].addChars(0,2,HD.RABBITGRP_LIN0, 2, GD.ZERO, GD.ZERO);
	StyleObj[F2_LR_0].addChars(2,5,HD.WOLF, 2, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(4,5,HD.SINGLESHARPWOOD, 2, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(2,8,HD.FLOWERATTACK, 2, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(2,10,HD.RABBITGRP_ZR, 2, GD.ZERO, ang);
	// The run with third integer 1 starts here. It revisits 0, 2 and 2, 5 from the first run with
	// different HD values, so one position can carry one entry from each run.
	StyleObj[F2_LR_0].addChars(0,2,HD.RABBITGRP_LIN1, 1, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(2,5,HD.RABBITGRP_ZL, 1, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(4,7,HD.FLOWERATTACK, 1, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(2,9,HD.SMALLFIRE, 1, GD.ZERO, ang);
	StyleObj[F2_LR_0].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
	
//STYLE_F2_LR_1
StyleObj[F2_LR_1].setStyleName(1, 26);
	ang = new Vector3(0, 180, 0);
	StyleObj[F2_LR_1].addChars(0,2,HD.DEERFOODGRP_LIN0, 2, GD.ZERO, ang);
	StyleObj[F2_LR_1].addChars(2,6,HD.SNAKE, 2, GD.ZERO, ang);
	StyleObj[F2_LR_1].addChars(4,5,HD.FIREBALL, 2, GD.ZERO, ang);
	StyleObj[F2_LR_1].addChars(2,9,HD.STEELSHARP, 2, GD.ZERO, ang);
	StyleObj[F2_LR_1].addChars(0,2,HD.DEERFOODGRP_LIN1, 1, GD.ZERO, ang);
	// ARROW and ARROW_1 get ang z = 20 and -20. Together with ARROW_1 in F2_LR_3, these are the
	// only non-zero z values in the method. ang is set back to (0, 180, 0) afterwards, so the
	// later entries are not affected.
	ang = new Vector3(0, 180, 20);
	StyleObj[F2_LR_1].addChars(4,5,HD.ARROW, 1, GD.ZERO, ang);
	ang = new Vector3(0, 180, -20);
	StyleObj[F2_LR_1].addChars(0,5,HD.ARROW_1, 1, GD.ZERO, ang);
	ang = new Vector3(0, 180, 0);
	StyleObj[F2_LR_1].addChars(2,7,HD.SINGLESHARPWOOD, 1, GD.ZERO, ang);
	StyleObj[F2_LR_1].addChars(2,9,HD.WOODBOARD, 1, GD.ZERO, ang);
	StyleObj[F2_LR_1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

//STYLE_F2_LR_2
StyleObj[F2_LR_2].setStyleName(1, 26);
	ang = new Vector3(0, 180, 0);
	StyleObj[F2_LR_2].addChars(0,2,HD.RHINOGRP_LIN0, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(2,4,HD.BEEM, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(4,5,HD.SINGLESHARPWOOD, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(0,8,HD.SINGLEBARREL, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(4,8,HD.SINGLEBARREL_2, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(0,9,HD.FIREBALL, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(2,9,HD.FIREBALL_2, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(4,9,HD.FIREBALL_4, 2, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(0,2,HD.RHINOGRP_ZR, 1, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(2,5,HD.SMALLSPIDER, 1, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(2,7,HD.STEELSHARP, 1, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(2,9,HD.STEELSHARP_2, 1, GD.ZERO, ang);
	StyleObj[F2_LR_2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_LR_3
StyleObj[F2_LR_3].setStyleName(1, 26);
	ang = new Vector3(0, 180, 0);
	StyleObj[F2_LR_3].addChars(2,2,HD.RHINOGRP_LIN0, 2, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,4,HD.WOODBOARD, 2, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,6,HD.WOODBARRELS, 2, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(4,9,HD.SMALLFIRE, 2, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,9,HD.SMALLFIRE_3, 2, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(0,10,HD.SMALLFIRE_2, 2, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,2,HD.DEERFOODGRP_LIN0, 1, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,4,HD.STEELSHARP, 1, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,9,HD.ARROW, 1, GD.ZERO, ang);
	// ARROW_1 is the last entry before HD.EP, which passes GD.ZERO, so this z = 20 reaches no
	// other entry, and F2_LR_4 resets ang first.
	ang = new Vector3(0, 180, 20);
	StyleObj[F2_LR_3].addChars(4,9,HD.ARROW_1, 1, GD.ZERO, ang);
	StyleObj[F2_LR_3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_F2_LR_4
StyleObj[F2_LR_4].setStyleName(1, 26);
	ang = new Vector3(0, 180, 0);
	StyleObj[F2_LR_4].addChars(0,2,HD.RABBITGRP_RND1, 2, GD.ZERO, ang);
	StyleObj[F2_LR_4].addChars(2,4,HD.STONEWITHWOOD, 2, GD.ZERO, ang);
	StyleObj[F2_LR_4].addChars(2,7,HD.SINGLEBARREL, 2, GD.ZERO, ang);
	StyleObj[F2_LR_4].addChars(0,2,HD.RABBITGRP_ZR, 1, GD.ZERO, ang);
	StyleObj[F2_LR_4].addChars(2,4,HD.FIREBALL, 1, GD.ZERO, ang);
	// In F2_LR_4, HD.EP passes ang, at this point (0, 180, 0), as its last vector instead of
	// GD.ZERO.
	StyleObj[F2_LR_4].addChars(2,11, HD.EP, 4, GD.ZERO, ang);

//STYLE_F2_LR_S_0
StyleObj[F2_LR_S_0].setStyleName(1, 28);
	// F2_LR_S_0 combines the two-run layout of F2_LR with the off and ang pairs of F2_ST and uses
	// setStyleName(1, 28). Only the values assigned last before each addChars call reach it. For
	// RHINOGRP_ZL below, that is ang x = 4.5 with off y = 2, not 2.25.
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2.25f, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_LR_S_0].addChars(4,1,HD.RHINOGRP_ZL, 2, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_LR_S_0].addChars(2,3,HD.SMALLFIRE_3, 2, off, ang);
	StyleObj[F2_LR_S_0].addChars(4,3,HD.BEEM, 2, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_LR_S_0].addChars(2,4,HD.SMALLSPIDER_2, 2, off, ang);
	StyleObj[F2_LR_S_0].addChars(4,4,HD.BEEM_2, 2, off, ang);
	StyleObj[F2_LR_S_0].addChars(0,4,HD.RHINOGRP_ZR, 2, off, ang);
	ang = new Vector3(-41.5f, 180, 0);
	off = new Vector3(0, 2, 0);
	off = new Vector3(0, 1, 0);
	ang = new Vector3(3, 180, 0);
	// DEERFOODGRP_LIN0 receives ang x = 3 with off y = 1, the pair the F2_ST blocks mostly use at
	// position 6.
	StyleObj[F2_LR_S_0].addChars(4,6,HD.DEERFOODGRP_LIN0, 2, off, ang);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 2, 0);
	StyleObj[F2_LR_S_0].addChars(2,7,HD.JTBOARD, 2, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	StyleObj[F2_LR_S_0].addChars(2,8,HD.SINGLEBARREL, 2, off, ang);
	StyleObj[F2_LR_S_0].addChars(0,8,HD.SINGLEBARREL_2, 2, off, ang);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	StyleObj[F2_LR_S_0].addChars(2,9,HD.STEELSHARP, 2, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	ang = new Vector3(-11.75f, 180, 0);
	off = new Vector3(0, 1, 0);
	// This HD.EP, with third integer 2, ends the first run. The run with third integer 1 follows
	// and ends with its own HD.EP. That makes F2_LR_S_0 the only block with two HD.EP entries and
	// the only one whose HD.EP is not passed 4.
	StyleObj[F2_LR_S_0].addChars(2,11, HD.EP, 2, GD.ZERO, GD.ZERO);
	ang = new Vector3(10, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	// STONEWITHWOOD at 2, 1 gets ang x = 10, the largest positive x in the F2 blocks.
	StyleObj[F2_LR_S_0].addChars(2,1,HD.STONEWITHWOOD, 1, off, ang);
	off = new Vector3(0, 2, 0);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.9f, 0);
	ang = new Vector3(0, 180, 0);
	off = new Vector3(0, 3, 0);
	// The three entries at position 4 share ang x = 0 with off y = 3. The three SINGLESHARPWOOD
	// variants at position 8 further down share (-4.8, 2.5), one for each first argument 0, 2 and
	// 4.
	StyleObj[F2_LR_S_0].addChars(0,4,HD.SMALLSPIDER_4, 1, off, ang);
	StyleObj[F2_LR_S_0].addChars(2,4,HD.BEEM_3, 1, off, ang);
	StyleObj[F2_LR_S_0].addChars(4,4,HD.SMALLSPIDER_3, 1, off, ang);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 0.2f, 0);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_LR_S_0].addChars(2,8,HD.SINGLESHARPWOOD, 1, off, ang);
	StyleObj[F2_LR_S_0].addChars(0,8,HD.SINGLESHARPWOOD_2, 1, off, ang);
	StyleObj[F2_LR_S_0].addChars(4,8,HD.SINGLESHARPWOOD_3, 1, off, ang);
	ang = new Vector3(-41.5f, 180, 0);
	off = new Vector3(0, 2, 0);
	off = new Vector3(0, 1, 0);
	ang = new Vector3(3, 180, 0);
	ang = new Vector3(4.5f, 180, 0);
	off = new Vector3(0, 1.5f, 0);
	// JTBOARD_2 at 2, 7 gets (4.5, 1.5), while JTBOARD at the same position in the first run got
	// (4.5, 2).
	StyleObj[F2_LR_S_0].addChars(2,7,HD.JTBOARD_2, 1, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	StyleObj[F2_LR_S_0].addChars(2,10,HD.STEELSHARP_2, 1, off, ang);
	ang = new Vector3(2, 180, 0);
	off = new Vector3(0, 3, 0);
	ang = new Vector3(-4.8f, 180, 0);
	off = new Vector3(0, 2.5f, 0);
	ang = new Vector3(-11.75f, 180, 0);
	off = new Vector3(0, 1, 0);
	StyleObj[F2_LR_S_0].addChars(2,11, HD.EP, 1, GD.ZERO, GD.ZERO);
	
	
//STYLE_EMPTYHDL
StyleObj[EMPTYHDL].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	// EMPTYHDL holds only the closing HD.EP entry, so its slot carries nothing but that one entry.
	StyleObj[EMPTYHDL].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);

//STYLE_LTRTHDL
StyleObj[LTRTHDL].setStyleName(1, ST.FOREST1_Y_TURN);
	// The LTRTHDL blocks pass ST.FOREST1_Y_TURN rather than a literal as the second setStyleName
	// value. They use the same two-run layout as F2_LR, third integer 2 then 1, closed by HD.EP
	// with 4.
	ang = new Vector3(0, 180, 0);
	// Unlike the F2_LR blocks, most LTRTHDL entries pass GD.ZERO as the last vector; here ang
	// reaches only WOLF.
	StyleObj[LTRTHDL].addChars(0,2,HD.RABBITGRP_LIN0, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(2,4,HD.WOLF, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL].addChars(4,5,HD.SINGLESHARPWOOD, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(2,8,HD.SINGLEBARREL, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(2,9,HD.RABBITGRP_ZR, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(0,2,HD.RABBITGRP_LIN1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(2,5,HD.RABBITGRP_ZL, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(4,7,HD.SINGLESHARPWOOD_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(2,9,HD.SMALLFIRE, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
	
//STYLE_LTRTHDL1
StyleObj[LTRTHDL1].setStyleName(1, ST.FOREST1_Y_TURN);
	ang = new Vector3(0, 180, 0);
	StyleObj[LTRTHDL1].addChars(0,2,HD.RABBITGRP_LIN0, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,6,HD.JTBOARD_2, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL1].addChars(4,4,HD.SINGLESHARPWOOD, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,4,HD.SINGLESHARPWOOD_2, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(0,5,HD.SMALLFIRE, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL1].addChars(2,8,HD.SINGLEBARREL, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,9,HD.RABBITGRP_ZR, 2, GD.ZERO, GD.ZERO);
	// LTRTHDL1's second run revisits every first-run position from 0, 2 through 2, 9 in the same
	// order. Each position gets a different HD value, except RABBITGRP_ZR at 2, 9, which appears
	// in both runs.
	StyleObj[LTRTHDL1].addChars(0,2,HD.RABBITGRP_LIN1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,6,HD.JTBOARD, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL1].addChars(4,4,HD.SINGLESHARPWOOD_3, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,4,HD.BEEM_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(0,5,HD.SMALLFIRE_2, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL1].addChars(2,8,HD.SINGLEBARREL_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,9,HD.RABBITGRP_ZR, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL1].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_LTRTHDL2
StyleObj[LTRTHDL2].setStyleName(1, ST.FOREST1_Y_TURN);
	ang = new Vector3(0, 180, 0);
	StyleObj[LTRTHDL2].addChars(2,2,HD.RABBITGRP_LIN0, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,6,HD.ARROW_1, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(4,4,HD.ARROW_2, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,4,HD.ARROW_3, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(0,5,HD.SMALLFIRE, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL2].addChars(4,5,HD.SMALLFIRE_2, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL2].addChars(2,8,HD.SINGLEBARREL, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,9,HD.RABBITGRP_ZR, 2, GD.ZERO, GD.ZERO);
	// As in LTRTHDL1, the second run revisits every first-run position with a different HD value,
	// except RABBITGRP_ZR at 2, 9.
	StyleObj[LTRTHDL2].addChars(2,2,HD.RABBITGRP_LIN1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,6,HD.FALLWOODSHARP_1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(4,4,HD.FALLWOODSHARP_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,4,HD.FALLWOODSHARP_3, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(0,5,HD.SMALLFIRE_3, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL2].addChars(4,5,HD.STONEFALL_9, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,8,HD.SINGLEBARREL_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,9,HD.RABBITGRP_ZR, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL2].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_LTRTHDL3
StyleObj[LTRTHDL3].setStyleName(1, ST.FOREST1_Y_TURN);
	ang = new Vector3(0, 180, 0);
	StyleObj[LTRTHDL3].addChars(0,2,HD.RABBITGRP_LIN0, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(0,6,HD.TREEFALL, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,4,HD.BEEM_3, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL3].addChars(0,5,HD.SMALLFIRE, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL3].addChars(4,5,HD.SMALLFIRE_2, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL3].addChars(2,8,HD.SINGLEBARREL, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,9,HD.RABBITGRP_ZR, 2, GD.ZERO, GD.ZERO);
	// Here the second run does not mirror the first exactly: its first two entries use first
	// argument 2, where the first run's opening entries used 0.
	StyleObj[LTRTHDL3].addChars(2,2,HD.RABBITGRP_LIN1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,6,HD.ARROW_3, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,4,HD.FALLWOODSHARP_4, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(0,5,HD.SMALLFIRE_3, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL3].addChars(4,5,HD.STONEFALL_9, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,8,HD.SINGLEBARREL_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,9,HD.RABBITGRP_ZR, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL3].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_LTRTHDL4
StyleObj[LTRTHDL4].setStyleName(1, ST.FOREST1_Y_TURN);
	ang = new Vector3(0, 180, 0);
	StyleObj[LTRTHDL4].addChars(4,2,HD.RABBITGRP_LIN0, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(4,4,HD.ARROW_2, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,4,HD.ARROW_3, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(0,5,HD.SMALLFIRE, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL4].addChars(4,5,HD.SMALLFIRE_2, 2, GD.ZERO, ang);
	StyleObj[LTRTHDL4].addChars(2,6,HD.SINGLEBARREL_3, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(4,6,HD.SMALLFIRE_3, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,8,HD.SINGLEBARREL, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,9,HD.RABBITGRP_ZR, 2, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,2,HD.RABBITGRP_LIN1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(4,4,HD.FALLWOODSHARP_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,4,HD.FALLWOODSHARP_3, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(0,5,HD.FLOWERATTACK, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL4].addChars(4,5,HD.STONEFALL_9, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,8,HD.SINGLEBARREL_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,9,HD.RABBITGRP_ZR, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL4].addChars(2,11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_LTRTHDL5
	StyleObj[LTRTHDL5].addChars(2, 2, HD.RABBITGRP_LIN1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL5].addChars(2, 6, HD.FALLWOODSHARP_1, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL5].addChars(4, 4, HD.FALLWOODSHARP_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL5].addChars(2, 4, HD.FALLWOODSHARP_3, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL5].addChars(0, 5, HD.SMALLFIRE_3, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL5].addChars(4, 5, HD.STONEFALL_9, 1, GD.ZERO, GD.ZERO);
	ang = new Vector3(0, 180, 0);
	StyleObj[LTRTHDL5].addChars(4, 6, HD.BEEM_4, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL5].addChars(4, 7, HD.TREEFALL_3, 1, GD.ZERO, ang);
	StyleObj[LTRTHDL5].addChars(2, 8, HD.SINGLEBARREL_2, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL5].addChars(2, 9, HD.RABBITGRP_ZR, 1, GD.ZERO, GD.ZERO);
	StyleObj[LTRTHDL5].addChars(2, 11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TUTORIAL1
StyleObj[TUTORIAL1].setStyleName(1);
	// The TUTORIAL blocks hold one to five hazards each, all passing ang. They sit at first
	// argument 2 except for the SMALLFIRE pairs at 0 and 4.
	ang = new Vector3(0, 180, 0);
	StyleObj[TUTORIAL1].addChars(2, 0, HD.RABBITGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL1].addChars(2, 4, HD.STONEWITHWOOD, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL1].addChars(2, 8, HD.DEERFOODGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL1].addChars(2, 11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TUTORIAL2
StyleObj[TUTORIAL2].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	// SINGLESHARPWOOD is flanked at the same second argument by SMALLFIRE_2 at 0 and SMALLFIRE at
	// 4, so all three first-argument values are taken at position 1.
	StyleObj[TUTORIAL2].addChars(2, 1, HD.SINGLESHARPWOOD, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL2].addChars(0, 1, HD.SMALLFIRE_2, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL2].addChars(4, 1, HD.SMALLFIRE, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL2].addChars(2, 5, HD.RHINOGRP_LIN0, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL2].addChars(2, 9, HD.WOODBARRELS, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL2].addChars(2, 11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TUTORIAL3
StyleObj[TUTORIAL3].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	// TUTORIAL3 has a single hazard, STONEWITHWOOD at 2, 5, which TUTORIAL1 places at 2, 4.
	StyleObj[TUTORIAL3].addChars(2, 5, HD.STONEWITHWOOD, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL3].addChars(2, 11, HD.EP, 4, GD.ZERO, GD.ZERO);
	
//STYLE_TUTORIAL4
StyleObj[TUTORIAL4].setStyleName(1);
	ang = new Vector3(0, 180, 0);
	// TUTORIAL4 repeats TUTORIAL2's SINGLESHARPWOOD and SMALLFIRE trio two positions later, at 3
	// instead of 1. It leaves out the RHINOGRP_LIN0 entry and moves WOODBARRELS from 9 to 8.
	StyleObj[TUTORIAL4].addChars(2, 3, HD.SINGLESHARPWOOD, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL4].addChars(0, 3, HD.SMALLFIRE_2, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL4].addChars(4, 3, HD.SMALLFIRE, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL4].addChars(2, 8, HD.WOODBARRELS, 4, GD.ZERO, ang);
	StyleObj[TUTORIAL4].addChars(2, 11, HD.EP, 4, GD.ZERO, GD.ZERO);
}
}
