/*
 * Shared values for the style definitions of GameStyles: ZERO is the offset or angle of none.
 */
using UnityEngine;

public static class GD {
	public static readonly Vector3 ZERO = new Vector3(0, 0, 0);
}
