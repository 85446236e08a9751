/*
 * One hurdle style of GameStyles: a strip of track twelve rows long and three lanes wide, and the
 * characters laid on it. Each character is an HD id at a lane (0, 2 or 4: left, middle, right) and
 * a row (0 to 11; row 11 holds the strip's end, HD.EP) on a path (4 for the whole track, 1 and 2 for
 * the two ways of a split track), moved by an offset and turned by euler angles. setStyleName keeps
 * the style's name and, when given, the kind of track it was made for (5, ST.FOREST1_Y_TURN, for
 * the styles with two ways; 0 when not given).
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseStyleHurdles {

	public class StyleChar {
		public int lane;
		public int row;
		public int id;
		public int path;
		public Vector3 off;
		public Vector3 ang;
	}

	public int styleName;
	public int styleTrack;
	public List<StyleChar> chars = new List<StyleChar>();

	public void setStyleName(int name, int track = 0) {
		styleName = name;
		styleTrack = track;
	}

	public void addChars(int lane, int row, int id, int path, Vector3 off, Vector3 ang) {
		StyleChar styleChar = new StyleChar();
		styleChar.lane = lane;
		styleChar.row = row;
		styleChar.id = id;
		styleChar.path = path;
		styleChar.off = off;
		styleChar.ang = ang;
		chars.Add(styleChar);
	}
}
