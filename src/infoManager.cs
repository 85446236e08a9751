/*
 * Pages through the character objects with press-and-drag swipes. DirectionAngleInput, called from
 * Update, turns each press into at most one direction. FixedUpdate acts on Left or Right by
 * stepping to the next or previous screen and sliding two characters with iTween, one in to x 0
 * and the other out to x ±20. Up and Down only log.
 */
using UnityEngine;

public class infoManager : MonoBehaviour {
	/// <summary>
	/// Overwritten with character.Length in Start.
	/// </summary>
	int totalScreen = 9;

	public enum DirectionInput {
		Null = 0,
		Left = 1,
		Right = 2,
		Up = 3,
		Down = 4,
	}
	
	DirectionInput directInput;
	bool activeInput;
	Vector2 currentPos;
	Vector3 pos;
	/// <summary>
	/// Set after a step and cleared on release, so one swipe moves at most one screen even though
	/// FixedUpdate can run many times while the direction is held.
	/// </summary>
	bool firstTynIn;
	int currentScreen;
	/// <summary>
	/// Base index for the slide helpers, which move character[currentAnimal + cc].
	/// </summary>
	int currentAnimal;

	public GameObject[] character;
	// Use this for initialization
	void Start () {
		print ("total " + character.Length);
		totalScreen = character.Length;
	
		for(int i =0; i < totalScreen; i++)
		{
			// Only the first character starts in view at x 0; the others wait at x -100 until a
			// slide places them at ±20.
			if(i==0)
				character[i].transform.position = new Vector3(0,1,0);
			else
				character[i].transform.position = new Vector3(-100,1,0);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		DirectionAngleInput();
	}
	void leftIn(int cc)
	{
		character[currentAnimal+cc].transform.position = new Vector3(20,1,0);
		// At speed 40, a 20-unit slide takes half a second.
		iTween.MoveTo(character[currentAnimal+cc] , iTween.Hash("x"    , 0, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
		
	}
	void leftOut(int cc)
	{
		character[currentAnimal+cc].transform.position = new Vector3(0,1,0);
		iTween.MoveTo(character[currentAnimal+cc]  , iTween.Hash("x"    , 20, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
		
	}
	
	void rightIn(int cc)
	{
		character[currentAnimal+cc].transform.position = new Vector3(-20,1,0);
		iTween.MoveTo(character[currentAnimal+cc] , iTween.Hash("x"    , 0, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
		
	}
	void rightOut(int cc)
	{
		character[currentAnimal+cc].transform.position = new Vector3(0,1,0);
		iTween.MoveTo(character[currentAnimal+cc] , iTween.Hash("x"    , -20, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
		
	}
	
	void FixedUpdate () {
		if (directInput == DirectionInput.Up) {
			print ("Up");

		} else if (directInput == DirectionInput.Down) {
			print ("Down");
		} else if (directInput == DirectionInput.Left && !firstTynIn) {
			// From screen 0, a Left swipe sets currentScreen to 1 and currentAnimal to 0, so
			// character[1] slides in from x 20 and character[0] leaves toward x -20. On the last
			// screen nothing moves, but the swipe is still used up.
			if (currentScreen < totalScreen - 1) {
				currentScreen++;
				currentAnimal=currentScreen-1;
				leftIn (1);
				rightOut (0);
			}
			firstTynIn = true;
			print ("rrt " + currentScreen);

		} else if (directInput == DirectionInput.Right && !firstTynIn) {
		
			if (currentScreen > 0) {
				currentScreen--;
				// From screen 2, a Right swipe sets currentScreen to 1 and currentAnimal to 2, so
				// character[1] enters from x -20 and character[2] exits to x 20.
				currentAnimal=currentScreen+1;
				rightIn (-1);
				leftOut (0);
			}
			firstTynIn = true;
			print ("lft " + currentScreen);
		
	}
		
}
	
	void DirectionAngleInput(){
		if (Input.GetMouseButtonDown (0)) {
			currentPos = Input.mousePosition;
			activeInput = true;
		}
		// activeInput is cleared once a direction is chosen, so only the first qualifying movement
		// of a press counts.
		if (Input.GetMouseButton (0) && activeInput) {
			float val = CalculateAngle.GetAngle (currentPos, Input.mousePosition);
			// Horizontal drags beyond 20 pixels are tested before vertical ones. The angle from
			// CalculateAngle.GetAngle is split at ±45 degrees, and the up/down mapping is reversed
			// for leftward drags.
			if (Input.mousePosition.x - currentPos.x > 20) {
				if (val < 45f && val > -45f) {
					directInput = DirectionInput.Right;
					activeInput = false;
				} else if (val >= 45f) {
					directInput = DirectionInput.Up;
					activeInput = false;
				} else if (val <= -45f) {
					directInput = DirectionInput.Down;
					activeInput = false;
				}

			} else if (Input.mousePosition.x - currentPos.x < -20) {
				if (val < 45f && val > -45f) {
					directInput = DirectionInput.Left;
					activeInput = false;
				} else if (val >= 45f) {
					directInput = DirectionInput.Down;
					activeInput = false;
				} else if (val <= -45f) {
					directInput = DirectionInput.Up;
					activeInput = false;
				}
			} else if (Input.mousePosition.y - currentPos.y > 20) {
				if (Input.mousePosition.x - currentPos.x > 0) {
					if (val > 45f && val <= 90f) {
						directInput = DirectionInput.Up;
						activeInput = false;
					} else if (val <= 45f && val >= -45f) {
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				} else if (Input.mousePosition.x - currentPos.x < 0) {
					if (val < -45f && val >= -89f) {
						directInput = DirectionInput.Up;
						activeInput = false;
					} else if (val >= -45f) {
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			} else if (Input.mousePosition.y - currentPos.y < -20) {
				if (Input.mousePosition.x - currentPos.x > 0) {
					if (val > -89f && val < -45f) {
						directInput = DirectionInput.Down;
						activeInput = false;
					} else if (val >= -45f) {
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				} else if (Input.mousePosition.x - currentPos.x < 0) {
					if (val > 45f && val < 89f) {
						directInput = DirectionInput.Down;
						activeInput = false;
					} else if (val <= 45f) {
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			}
		}

			// Release clears the direction and firstTynIn, so the next swipe can step again.
			if (Input.GetMouseButtonUp (0)) {
				directInput = DirectionInput.Null;
				activeInput = false;
				firstTynIn = false;
			print ("firstTynIn " + currentScreen);
			}

	}
}
