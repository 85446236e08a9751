/*
 * The world of a run: its hurdles and food. On each straight stretch that BgWorld lays, it lays the
 * next style of GameStyles, by the style ids that StyleIdSM12 picks two at a time for the level (the
 * empty style when GameAttribute.setNoHurdleStrip is set, which it then clears; while the tutorial
 * is on, the tutorial's styles TUTORIAL1 to TUTORIAL4 in turn). Each character of
 * the style becomes a copy of the prefab for its HD id at its lane and row; a food group becomes a
 * line of five, drifting a lane for ZR and ZL and raised for the _UP groups. A strip is destroyed
 * once the player is far past it, and NullObjects destroys them all. GameStyles and StyleIdSM12
 * sit on the same object.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameWorld : MonoBehaviour {

	private const int ROWS = 12;
	private const float ROWSPACE = 8.0f;
	public const float STRIPLENGTH = ROWS * ROWSPACE;
	/// <summary>
	/// Lanes 0, 2 and 4 of a style lie at -1.75, 0 and 1.75, Controller's lanes.
	/// </summary>
	private const float LANESPACE = 0.875f;
	private const int FOODCOUNT = 5;
	private const float FOODSPACE = 1.5f;
	private const float FOODUP = 1.5f;

	public static GameWorld instance;

	public GameObject rabbitFood;
	public GameObject deerFood;
	public GameObject rhinoFood;
	public GameObject box;
	public GameObject barrel;
	public GameObject jumpHurdle;
	public GameObject movingHurdle;
	public GameObject creature;
	public GameObject msgAlert;

	GameStyles gameStyles;
	StyleIdSM12 styleIdSM12;
	int[] styleIds;
	int styleNext = 2;
	int tutorialNext;
	List<GameObject> strips = new List<GameObject>();
	List<Vector3> stripEnds = new List<Vector3>();
	List<Vector3> stripDirs = new List<Vector3>();

	void Awake() {
		instance = this;
		gameStyles = GetComponent<GameStyles>();
		gameStyles.initHurdlesStyles();
		styleIdSM12 = GetComponent<StyleIdSM12>();
	}

	void Update() {
		for(int i = strips.Count - 1; i >= 0; i--) {
			if(BgWorld.instance.Behind(stripEnds[i], stripDirs[i])) {
				Destroy(strips[i]);
				strips.RemoveAt(i);
				stripEnds.RemoveAt(i);
				stripDirs.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// Lays the next style on the stretch that starts at start and runs at yaw degrees.
	/// </summary>
	public void LayStrip(Vector3 start, float yaw) {
		int styleId;
		if(GameAttribute.gameAttribute.setNoHurdleStrip) {
			GameAttribute.gameAttribute.setNoHurdleStrip = false;
			styleId = GameStyles.EMPTYHDL;
		} else {
			if(styleNext > 1) {
				styleIds = styleIdSM12.getSM12StyleId(BgWorld.instance.currlevel);
				styleNext = 0;
			}
			styleId = styleIds[styleNext];
			styleNext++;
			if(GameData.LoadTutorial().Equals("true")) {
				styleId = GameStyles.TUTORIAL1 + tutorialNext++ % 4;
			}
		}
		Quaternion turn = Quaternion.Euler(0.0f, yaw, 0.0f);
		GameObject strip = new GameObject("strip");
		foreach(BaseStyleHurdles.StyleChar styleChar in gameStyles.StyleObj[styleId].chars) {
			if(styleChar.path != 1 && styleChar.id != HD.EP) {
				LayChar(strip.transform, styleChar, start, turn, yaw);
			}
		}
		strips.Add(strip);
		stripEnds.Add(start + turn * Vector3.forward * STRIPLENGTH);
		stripDirs.Add(turn * Vector3.forward);
	}

	void LayChar(Transform strip, BaseStyleHurdles.StyleChar styleChar, Vector3 start, Quaternion turn, float yaw) {
		float laneX = (styleChar.lane - 2) * LANESPACE;
		float rowZ = (styleChar.row + 1) * ROWSPACE;
		Vector3 ang = new Vector3(styleChar.ang.x, styleChar.ang.y + yaw, styleChar.ang.z);
		Vector3 off = turn * styleChar.off;
		int id = styleChar.id;
		if(id >= HD.RABBIT && id <= HD.RHINOGRP_RND1_UP) {
			GameObject food = (id < HD.DEERFOOD) ? rabbitFood : ((id < HD.RHINO) ? deerFood : rhinoFood);
			int kind = (id - HD.RABBIT) % 10;
			int count = (kind == 0) ? 1 : FOODCOUNT;
			float side = 0.0f;
			if(kind == HD.RABBITGRP_ZR - HD.RABBIT) {
				side = LANESPACE / 2;
			} else if(kind == HD.RABBITGRP_ZL - HD.RABBIT) {
				side = -LANESPACE / 2;
			}
			float up = (kind >= HD.RABBITGRP_LIN1_UP - HD.RABBIT) ? FOODUP : 0.0f;
			for(int i = 0; i < count; i++) {
				float x = Mathf.Clamp(laneX + side * i, -2 * LANESPACE, 2 * LANESPACE);
				Lay(food, start + turn * new Vector3(x, up, rowZ + i * FOODSPACE) + off, ang, strip);
			}
		} else {
			Lay(HurdlePrefab(id), start + turn * new Vector3(laneX, 0.0f, rowZ) + off, ang, strip);
		}
	}

	/// <summary>
	/// Boards, bamboo, beams and the end box let only the rabbit through; barrels, joint boards and
	/// falling trees wait for a dashing rhino; arrows and fireballs move; wolves, the snake, flowers,
	/// spiders and the mammoth are creatures that the rhino beats; stone with wood, steel, fire, sharp
	/// wood and falling stones are jumped (the tutorial's deer hint follows its carrots).
	/// </summary>
	GameObject HurdlePrefab(int id) {
		if(id == HD.MSGALERT) {
			return msgAlert;
		} else if((id >= HD.WOODBOARD && id <= HD.WOODBOARD_4) || id == HD.BAMBOONEST || (id >= HD.BEEM && id <= HD.BEEM_5) || id == HD.END_BOX) {
			return box;
		} else if((id >= HD.WOODBARRELS && id <= HD.JTBOARD_4) || (id >= HD.TREEFALL && id <= HD.TREEFALL_5)) {
			return barrel;
		} else if(id >= HD.ARROW && id <= HD.FIREBALL_5) {
			return movingHurdle;
		} else if((id >= HD.WOLF && id <= HD.FLOWERATTACK_6) || (id >= HD.SMALLSPIDER && id <= HD.SMALLSPIDER_5) || id == HD.MAMOOTH) {
			return creature;
		}
		return jumpHurdle;
	}

	void Lay(GameObject prefab, Vector3 pos, Vector3 ang, Transform strip) {
		GameObject go = (GameObject)Instantiate(prefab, pos, Quaternion.Euler(ang));
		go.transform.parent = strip;
	}

	public void NullObjects() {
		foreach(GameObject strip in strips) {
			Destroy(strip);
		}
		strips.Clear();
		stripEnds.Clear();
		stripDirs.Clear();
	}
}
