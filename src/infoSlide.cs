/*
 * Lets the player swipe sideways through the panels in character, one on screen at a time. Update
 * calls DirectionAngleInput, which turns a pointer drag into a DirectionInput. FixedUpdate reads
 * that direction and tweens the current panel out and its neighbour in. firstTynIn latches between
 * them, so one press moves at most one panel. At startup every panel except the starting one is
 * parked at x = -1000.
 */
using UnityEngine;
using UnityEngine.UI;
public class infoSlide : MonoBehaviour {
 
	public enum DirectionInput
	{
		Null = 0,
		Left = 1,
		Right = 2,
		Up = 3,
		Down = 4
	}

	/// <summary>
	/// When set, the starting panel follows the level read from gameDb; otherwise panel 0 always
	/// starts.
	/// </summary>
	public bool infoScreen;
	DirectionInput directInput;
	bool activeInput;
	Vector2 currentPos;

	Vector3 pos;
	bool firstTynIn;
	int totalScreen = 9;
	int currentScreen;
	int currentAnimal;

	public float speed;
	public Image[] character;
	float y;
	// Use this for initialization
	void Start () {


		// One y, read from the first panel, is used for every panel and tween, so character needs
		// at least one entry.
		y = character [0].rectTransform.anchoredPosition.y;
		// This overwrites the initial 9, so the panel count always comes from the array.
		totalScreen = character.Length;
		if (infoScreen) {
			for (int i = 0; i < totalScreen; i++) {
				// A final level of 21 or more starts on panel 2, 11 to 20 on panel 1, and lower on
				// panel 0; for example, level 15 starts on panel 1.
				if (gameDb.getFinalLevel () >= 21) {
					if (i == 2) {
						character [i].rectTransform.anchoredPosition = new Vector3 (0, y, 0);
					} else {
						character [i].rectTransform.anchoredPosition = new Vector3 (-1000f, y, 0);
					}
					currentScreen = 2;
				} else if (gameDb.getFinalLevel () >= 11) {
					if (i == 1) {
						character [i].rectTransform.anchoredPosition = new Vector3 (0, y, 0);
					} else {
						character [i].rectTransform.anchoredPosition = new Vector3 (-1000f, y, 0);
					}
					currentScreen = 1;
				} else {
					if (i == 0) {
						character [i].rectTransform.anchoredPosition = new Vector3 (0, y, 0);
					} else {
						character [i].rectTransform.anchoredPosition = new Vector3 (-1000f, y, 0);
					}
					currentScreen = 0;
				}
			}
		} else {
			for (int i = 0; i < totalScreen; i++) {
				if (i == 0) {
					character [i].rectTransform.anchoredPosition = new Vector3 (0, y, 0);
				} else {
					character [i].rectTransform.anchoredPosition = new Vector3 (-1000f, y, 0);
				}
				currentScreen = 0;
			}
		}
			
	}
	
	// Update is called once per frame
	void Update () {
		DirectionAngleInput ();
	}

	/// <summary>
	/// Each helper snaps the panel at currentAnimal + cc to a start x and tweens it over speed
	/// seconds with an easeOutBack overshoot; the In helpers end at 0, and the Out helpers leave 0
	/// for ±806.2.
	/// </summary>
	void leftIn(int cc)
	{
		character[currentAnimal + cc].rectTransform.anchoredPosition = new Vector3 (806.2f,y,0);
		pos = new Vector3 (0,character[currentAnimal + cc].rectTransform.anchoredPosition.y,0);
		LeanTween.move (character[currentAnimal+cc].rectTransform, pos, speed).setDelay (0f).setEase (LeanTweenType.easeOutBack);
	}
	void leftOut(int cc)
	{
		character[currentAnimal + cc].rectTransform.anchoredPosition = new Vector3 (0,y,0);
		pos = new Vector3 (806.2f,character[currentAnimal + cc].rectTransform.anchoredPosition.y,0);
		LeanTween.move (character[currentAnimal+cc].rectTransform, pos, speed).setDelay (0f).setEase (LeanTweenType.easeOutBack);
	}
		

	void rightIn(int cc)
	{
		character[currentAnimal + cc].rectTransform.anchoredPosition = new Vector3 (-806.2f,y,0);
		pos = new Vector3 (0,character[currentAnimal + cc].rectTransform.anchoredPosition.y,0);
		LeanTween.move (character[currentAnimal+cc].rectTransform, pos, speed).setDelay (0f).setEase (LeanTweenType.easeOutBack);
	}
	void rightOut(int cc)
	{
		character[currentAnimal + cc].rectTransform.anchoredPosition = new Vector3 (0,y,0);
		pos = new Vector3 (-806.2f,character[currentAnimal + cc].rectTransform.anchoredPosition.y,0);
		LeanTween.move (character[currentAnimal+cc].rectTransform, pos, speed).setDelay (0f).setEase (LeanTweenType.easeOutBack);
	}
	/// <summary>
	/// Acts on the direction latched by DirectionAngleInput; Up and Down only log.
	/// </summary>
	void FixedUpdate () 
	{
		if (directInput == DirectionInput.Up)
		{
			print ("Up");
		}

		if (directInput == DirectionInput.Down)
		{
			print ("Down");
		}

		if (directInput == DirectionInput.Left)
		{
			// directInput stays set until release, so only the latch stops one drag from moving
			// several panels; at the last panel the latch is still set.
			if (!firstTynIn) {
				if (currentScreen < totalScreen-1) {
					currentScreen++;
					// currentAnimal holds the old index: from panel 2, leftIn(1) brings panel 3 in
					// from 806.2 while rightOut(0) sends panel 2 to -806.2.
					currentAnimal = currentScreen - 1;
					leftIn (1);
					rightOut (0);

				}
				firstTynIn = true;
				print ("rrt " + currentScreen);
			}
		}
		if (directInput == DirectionInput.Right)
		{
			if (!firstTynIn) {
				if (currentScreen > 0) {
					currentScreen--;
					// This mirrors the left case: rightIn(-1) brings the previous panel in from
					// -806.2, and leftOut(0) sends the old one to 806.2.
					currentAnimal = currentScreen+1;
					rightIn (-1);
					leftOut (0);
				}
				firstTynIn = true;
				print ("lft " + currentScreen);
			}
		}
	}

	/// <summary>
	/// Classifies a held drag once it travels over 20 pixels, then clears activeInput so the rest
	/// of that press cannot change the result.
	/// </summary>
	void DirectionAngleInput()
	{
		if(Input.GetMouseButtonDown(0))
		{
			currentPos = Input.mousePosition;
			activeInput = true;
		}
		if(Input.GetMouseButton(0) && activeInput)
		{
			float angle = CalculateAngle.GetAngle(currentPos, Input.mousePosition);
			// Horizontal travel is tested first; the vertical branches run only while horizontal
			// travel stays within 20 pixels, and a drag with exactly zero x travel sets nothing
			// there.
			if(Input.mousePosition.x - currentPos.x > 20.0f)
			{
				if(angle < 45.0f && angle > -45.0f)
				{
					directInput = DirectionInput.Right;
					activeInput = false;
				}
				else if(angle >= 45.0f)
				{
					directInput = DirectionInput.Up;
					activeInput = false;
				}
				else if(angle <= -45.0f)
				{
					directInput = DirectionInput.Down;
					activeInput = false;
				}
			}
			else if(Input.mousePosition.x - currentPos.x < -20.0f)
			{
				if(angle < 45.0f && angle > -45.0f)
				{
					directInput = DirectionInput.Left;
					activeInput = false;
				}
				else if(angle >= 45.0f)
				{
					directInput = DirectionInput.Down;
					activeInput = false;
				}
				else if(angle <= -45.0f)
				{
					directInput = DirectionInput.Up;
					activeInput = false;
				}
			}
			else if(Input.mousePosition.y - currentPos.y > 20.0f)
			{
				if(Input.mousePosition.x - currentPos.x > 0.0f)
				{
					if(angle > 45.0f && angle <= 90)
					{
						directInput = DirectionInput.Up;
						activeInput = false;
					}
					else if(angle <= 45.0f && angle >= -45.0f)
					{
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				}
				else if(Input.mousePosition.x - currentPos.x < 0.0f)
				{
					if(angle < -45.0f && angle >= -89)
					{
						directInput = DirectionInput.Up;
						activeInput = false;
					}
					else if(angle >= -45.0f)
					{
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			}
			else if(Input.mousePosition.y - currentPos.y < -20.0f)
			{
				if(Input.mousePosition.x - currentPos.x > 0.0f)
				{
					if(angle > -89 && angle < -45)
					{
						directInput = DirectionInput.Down;
						activeInput = false;
					}
					else if(angle >= -45)
					{
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				}
				else if(Input.mousePosition.x - currentPos.x < 0.0f)
				{
					if(angle > 45 && angle < 89)
					{
						directInput = DirectionInput.Down;
						activeInput = false;
					}
					else if(angle <= 45)
					{
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			}
		}
		// Release clears the direction and the latch, arming the next swipe.
		if(Input.GetMouseButtonUp(0))
		{
			directInput = DirectionInput.Null;
			activeInput = false;

			firstTynIn = false;
		}
	}
}
