/*
 * Gives the slope of a swipe from one screen point to another in degrees, from -90 to 90: 0 along
 * the x axis, positive when the swipe rises as x grows or falls as x shrinks, 90 for a swipe
 * straight up and -90 straight down.
 */
using UnityEngine;

public static class CalculateAngle {

	public static float GetAngle(Vector2 from, Vector2 to) {
		return Mathf.Atan((to.y - from.y) / (to.x - from.x)) * Mathf.Rad2Deg;
	}
}
