/*
 * Swipes through a row of character objects, one shown at a time. Update turns each mouse drag
 * into a DirectionInput; FixedUpdate acts on it at most once per press, moving the shared screen
 * index held in the sliderTween on the object named SELECT and tweening the incoming and outgoing
 * characters with iTween. Mouse release clears the direction and the once-per-press latch. The
 * selected index is written to gameDb in Start and on every FixedUpdate.
 */
using UnityEngine;

public class slider : MonoBehaviour
{
	
	public enum State {
		LEFT,
		RIGHT,
		none
	};
	
	
	public enum DirectionInput {
		Null = 0,
		Left = 1, 
		Right = 2,
		Up = 3,
		Down = 4
	};
	
	private sliderTween slide;
	private DirectionInput directInput; 
	private bool activeInput;
	private Vector2 currentPos;
	private Vector3 pos;
	/// <summary>
	/// Replaced in Start by character.Length; the highest valid screen index is totalScreen - 1.
	/// </summary>
	private int totalScreen = 9;
	/// <summary>
	/// Latch set after one swipe is handled so a held drag doesn't step screens on every physics
	/// tick; cleared on mouse up.
	/// </summary>
	private bool firstTynIn;
	
    
	public   GameObject[] character;
	public	State state;
	
	// Use this for initialization
	void Start ()
	{
	
		print ("total " + character.Length);
		totalScreen = character.Length;
		// Throws NullReferenceException if no object named SELECT exists or it has no sliderTween.
		slide = GameObject.Find ("SELECT").GetComponent<sliderTween> ();
		for(int i=0; i<totalScreen; i++)
        {

			if(i==0)
            {
				// Only the first character starts on screen at the origin; the rest wait off
				// screen at x = -20.
				character[i].transform.localPosition = new Vector3(0,0,0);
			
			}
			else
            {
				character[i].transform.localPosition = new Vector3(-20f,0,0);
			
			}

		}
		gameDb.setAnimals (slide.currentScreen);
	}
	
	// Update is called once per frame
	void Update ()
	{
       
		
		DirectionAngleInput ();

	}

	/// <summary>
	/// cc offsets currentAnimal to choose which character moves; each tween covers 18 units at
	/// speed 40, about 0.45 seconds.
	/// </summary>
	void   leftIn (int cc)
	{

          
			character [slide.currentAnimal + cc].transform.localPosition = new Vector3 (20f, 0, 0);
			
				iTween.MoveTo (character [slide.currentAnimal + cc], iTween.Hash ("x", 2, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
           
	}
	
	void   leftOut (int cc)
	{

		character [slide.currentAnimal + cc].transform.localPosition = new Vector3 (2f, 0, 0);
		
			iTween.MoveTo (character [slide.currentAnimal + cc], iTween.Hash ("x", 20, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
           
	}
	void   rightIn (int cc)
	{

            character [slide.currentAnimal + cc].transform.localPosition = new Vector3 (-20f, 0f, 0);
			
			iTween.MoveTo (character [slide.currentAnimal + cc], iTween.Hash ("x", 2, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
          
	}
	
	void   rightOut (int cc)
	{

            character [slide.currentAnimal + cc].transform.localPosition = new Vector3 (2f, 0, 0);
           
			iTween.MoveTo (character [slide.currentAnimal + cc], iTween.Hash ("x", -20, "speed", 40, "delay", 0, "onupdate", "myUpdateFunction", "looptype", iTween.LoopType.none));
           
	}
	void FixedUpdate ()
	{
		if (directInput == DirectionInput.Up) {
			print ("Up");
		} else if (directInput == DirectionInput.Down) {
			print ("Down");
		} else if (directInput == DirectionInput.Left && !firstTynIn) {
			// A left drag advances. Example: screen 2 becomes 3 and currentAnimal 2, so leftIn(1)
			// slides character 3 in from x = 20 to 2 and leftOut(0) slides character 2 from 2 out
			// to 20. At the last screen nothing moves, but the latch is still set.
			if (slide.currentScreen < totalScreen - 1) {
				slide.currentScreen++;
				slide.currentAnimal = slide.currentScreen - 1;
				leftIn (1);
				leftOut (0);
				
			} 
			firstTynIn = true;
			print ("rrt " + slide.currentScreen);
		} else if (directInput == DirectionInput.Right && !firstTynIn) {
			// A right drag goes back. Example: screen 3 becomes 2 and currentAnimal 3, so
			// rightIn(-1) slides character 2 in from x = -20 and rightOut(0) sends character 3 out
			// to -20.
			if (slide.currentScreen > 0) {
				slide.currentScreen--;
				slide.currentAnimal = slide.currentScreen + 1;
				rightIn (-1);
				rightOut (0);
			} 
			firstTynIn = true;
			
			print ("lft " + slide.currentScreen);
		}
		
		
       
		gameDb.setAnimals (slide.currentScreen);
	}
	
	void DirectionAngleInput ()
	{
		if (Input.GetMouseButtonDown (0)) {
			currentPos = Input.mousePosition;
			activeInput = true;
		}
		// Directions are judged against the press point; once one is chosen, activeInput is
		// cleared so it stays fixed until the next press.
		if (Input.GetMouseButton (0) && activeInput) {
		
			float directionAngle = CalculateAngle.GetAngle (currentPos, Input.mousePosition);
			// Horizontal travel over 20 pixels is tested before vertical travel; within plus or
			// minus 45 degrees a rightward drag is Right and a leftward one Left. A drag within 20
			// pixels on both axes sets nothing.
			if (Input.mousePosition.x - currentPos.x > 20) {
				if (directionAngle < 45 && directionAngle > -45) {
					
					directInput = DirectionInput.Right;
					activeInput = false;
				} else if (directionAngle >= 45) {
					directInput = DirectionInput.Up;
					activeInput = false;
				} else if (directionAngle <= -45) {
					directInput = DirectionInput.Down;			
					activeInput = false;
				}
			} else if (Input.mousePosition.x - currentPos.x < -20) {
				if (directionAngle < 45 && directionAngle > -45) {
				
					directInput = DirectionInput.Left;
					activeInput = false;
				} else if (directionAngle >= 45) {
					directInput = DirectionInput.Down;			
					activeInput = false;
				} else if (directionAngle <= -45) {
					directInput = DirectionInput.Up;
					activeInput = false;
				}
			} else if (Input.mousePosition.y - currentPos.y > 20) {
				if (Input.mousePosition.x - currentPos.x > 0) {
					if (directionAngle > 45 && directionAngle <= 90) {
					
						directInput = DirectionInput.Up;
						activeInput = false;
					} else if (directionAngle <= 45 && directionAngle >= -45) {
					
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				} else if (Input.mousePosition.x - currentPos.x < 0) {
					if (directionAngle < -45 && directionAngle >= -89) {
					
						directInput = DirectionInput.Up;
						activeInput = false;
					} else if (directionAngle >= -45) {
					
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			} else if (Input.mousePosition.y - currentPos.y < -20) {
				if (Input.mousePosition.x - currentPos.x > 0) {
					if (directionAngle > -89 && directionAngle < -45) {
					
						directInput = DirectionInput.Down;	
						activeInput = false;
					} else if (directionAngle >= -45) {
					
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				} else if (Input.mousePosition.x - currentPos.x < 0) {
					if (directionAngle > 45 && directionAngle < 89) {
					
						directInput = DirectionInput.Down;			
						activeInput = false;
					} else if (directionAngle <= 45) {
					
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			}
		} 
		
		
		// Release resets the direction and the latch, arming the next swipe.
		if (Input.GetMouseButtonUp (0)) {
			directInput = DirectionInput.Null;
			activeInput = false;
			firstTynIn = false;
			
			print ("firstTynIn " + slide.currentScreen);
			
		}
		
	}
}
