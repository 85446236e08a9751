/*
 * Lists turn shapes for track pieces. Null is the first member, so it is the default value, 0.
 */
using UnityEngine;

public enum TurnType {
		Null,
		RtTurn,
		LtTurn,
		LtRtTurn,	
		RtLngTurn,
		LtLngTurn,
		LtRtLngTurn,
		FullRtTurn,
		FullLtTurn,
		SLt,
		SRt,
		SLtRt,
		YLt,
		YRt,
		YLtRt,
		YLngLtRt,
		YLngRtFull,
		YLngRtHalf
	};
