/*
 * The world of a run: its track. Ahead of the player it lays the track pieces of trackPieces by ST
 * id: straight pieces forward, then a left turn into a stretch that runs left and a right turn
 * back, each turn with its wall (tagged wallLeft or wallRight, with a TurnItem) that turns the
 * animal through Controller. It hands each straight stretch but the first to GameWorld for its
 * hurdles, and destroys what the player has left far behind. NullObjects clears the track, and
 * the next frame lays it anew from where the player stands. currlevel is the level or mission
 * being played.
 */
using UnityEngine;
using System.Collections.Generic;

public class BgWorld : MonoBehaviour {

	private const float AHEAD = 200.0f;
	private const float BEHIND = 30.0f;
	/// <summary>
	/// Controller's turn curve takes the animal 3 m on and 3 m aside, and snaps it onto the line
	/// through the wall; a wall 5.2 m deep is met by the animal's box 3 m before the wall's centre.
	/// </summary>
	private const float TURNSIDE = 3.0f;
	private const float WALLDEPTH = 5.2f;
	private const float WALLWIDTH = 6.0f;
	private const float WALLHEIGHT = 4.0f;
	private const int STRAIGHTCOUNT = 3;

	public static BgWorld instance;

	[HideInInspector]
	public int currlevel;
	public GameObject player;
	public GameObject[] trackPieces;

	bool laying;
	bool firstStraight;
	bool goingLeft;
	int straightCnt;
	Vector3 layPos;
	List<GameObject> pieces = new List<GameObject>();
	List<Vector3> pieceEnds = new List<Vector3>();
	List<Vector3> pieceDirs = new List<Vector3>();

	void Awake() {
		instance = this;
		if(gameDb.getMode() == "mission") {
			currlevel = gameDb.getMissionLevel();
		} else {
			currlevel = gameDb.getLevel();
		}
	}

	void Update() {
		if(!laying) {
			laying = true;
			firstStraight = true;
			goingLeft = false;
			straightCnt = 0;
			layPos = new Vector3(0.0f, 0.0f, player.transform.position.z - 10.0f);
		}
		while((layPos - player.transform.position).magnitude < AHEAD) {
			LayPiece();
		}
		for(int i = pieces.Count - 1; i >= 0; i--) {
			if(Behind(pieceEnds[i], pieceDirs[i])) {
				Destroy(pieces[i]);
				pieces.RemoveAt(i);
				pieceEnds.RemoveAt(i);
				pieceDirs.RemoveAt(i);
			}
		}
	}

	void LayPiece() {
		float yaw = goingLeft ? 270.0f : 0.0f;
		Quaternion turn = Quaternion.Euler(0.0f, yaw, 0.0f);
		Vector3 dir = turn * Vector3.forward;
		if(!goingLeft && straightCnt == STRAIGHTCOUNT) {
			Vector3 wallPos = layPos + dir * TURNSIDE;
			LayTurn(ST.FOREST1_ST2LT_TURN, wallPos, dir, turn, "wallLeft", TurnType.LtTurn, new Vector3(WALLWIDTH, WALLHEIGHT, WALLDEPTH));
			layPos = wallPos + Vector3.left * TURNSIDE;
			goingLeft = true;
			straightCnt = 0;
		} else if(goingLeft && straightCnt == 1) {
			Vector3 wallPos = layPos + dir * TURNSIDE;
			LayTurn(ST.FOREST1_LT2ST_TURN, wallPos, dir, turn, "wallRight", TurnType.RtTurn, new Vector3(WALLDEPTH, WALLHEIGHT, WALLWIDTH));
			layPos = wallPos + Vector3.forward * TURNSIDE;
			goingLeft = false;
			straightCnt = 0;
		} else {
			int piece = goingLeft ? ST.FOREST1_ST_LTDIR : ST.FOREST1_ST_ST_SML;
			Vector3 end = layPos + dir * GameWorld.STRIPLENGTH;
			Keep((GameObject)Instantiate(trackPieces[piece], layPos + dir * GameWorld.STRIPLENGTH / 2, turn), end, dir);
			if(!firstStraight) {
				GameWorld.instance.LayStrip(layPos, yaw);
			}
			firstStraight = false;
			layPos = end;
			straightCnt++;
		}
	}

	void LayTurn(int piece, Vector3 wallPos, Vector3 dir, Quaternion turn, string wallTag, TurnType turnType, Vector3 wallSize) {
		Vector3 end = wallPos - dir * TURNSIDE;
		Keep((GameObject)Instantiate(trackPieces[piece], wallPos, turn), end, dir);
		GameObject wall = new GameObject(wallTag);
		wall.tag = wallTag;
		wall.transform.position = wallPos;
		BoxCollider box = wall.AddComponent<BoxCollider>();
		box.isTrigger = true;
		box.center = new Vector3(0.0f, WALLHEIGHT / 2, 0.0f);
		box.size = wallSize;
		wall.AddComponent<TurnItem>().turnTypeItem = turnType;
		Keep(wall, end, dir);
	}

	void Keep(GameObject piece, Vector3 end, Vector3 dir) {
		pieces.Add(piece);
		pieceEnds.Add(end);
		pieceDirs.Add(dir);
	}

	/// <summary>
	/// Whether the player has gone past the end of a piece laid along dir, and far on.
	/// </summary>
	public bool Behind(Vector3 end, Vector3 dir) {
		Vector3 gone = player.transform.position - end;
		return Vector3.Dot(gone, dir) > 0.0f && gone.magnitude > BEHIND;
	}

	public void NullObjects() {
		foreach(GameObject piece in pieces) {
			Destroy(piece);
		}
		pieces.Clear();
		pieceEnds.Clear();
		pieceDirs.Clear();
		laying = false;
	}
}
