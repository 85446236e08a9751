using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

/// <summary>
/// Unity adds a CharacterController if one is missing. Start reads it into characterController,
/// which every movement step in MoveForward, TurningLeft and TurningRight drives through Move, and
/// whose isGrounded and collisionFlags decide jumps and side-bump handling.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class Controller : MonoBehaviour
{
	/// <summary>
	/// The lane the character is in or heading to. The CheckLane methods steer toward posMiddleRef,
	/// posLeftRef or posRightRef according to this value, and UpdateAction publishes it to
	/// GameAttribute as a stand code each frame.
	/// </summary>
	public enum Position
	{
		Middle,
		Left,
		Right
	}
	
	/// <summary>
	/// One command read from keys or a swipe. The CheckLane methods turn Left and Right into lane
	/// changes, MoveForward turns Up into a jump or dash and Down into a quick drop, and Null means
	/// there is nothing to act on this frame.
	/// </summary>
	public enum DirectionInput
	{
		Null,
		Left,
		Right,
		Up,
		Down
	}
	
	/// <summary>
	/// The current form of the character. It picks which Animator gets parameters, which collision
	/// tags hurt, which food scores, and which effect offset initEffect uses.
	/// </summary>
	public enum Animal
	{
		Rabbit,
		Deer,
		Rhino
	}

	/// <summary>
	/// Sound effects guarded by this field play only when the string equals "true"; Start sets it
	/// to that value.
	/// </summary>
	public string soundEnable = "true";

	public float speedMove = 5.0f;

	/// <summary>
	/// The three transform methods write these to curAnim. The numbers differ from the Animal
	/// ordinals, with Deer stored as 2 and Rhino as 1, so code reading curAnim must compare with
	/// these constants.
	/// </summary>
	public const int Rabbits = 0;
	public const int Deers = 2;
	public const int Rhinos = 1;
	/// <summary>
	/// Sideways spacing between neighbouring lanes. On a fresh straight stretch with the middle
	/// lane at x = 0, the left lane sits at -1.75 and the right lane at 1.75.
	/// </summary>
	public const float refOff = 1.75f;

	private AnimatorStateInfo currentBaseState;
	/// <summary>
	/// Stand codes that UpdateAction writes to GameAttribute.CurStand, mapped from positionStand:
	/// Left is 1, Right is 2, Middle is 3.
	/// </summary>
	private const int LEFTSTAND = 1;
	private const int RIGHTSTAND = 2;
	private const int MIDDLESTAND = 3;	
	
	/// <summary>
	/// Hashes of full base-layer state paths. FixedUpdate compares them with the current state's
	/// nameHash to clear a one-shot bool once its clip is about 95% through.
	/// </summary>
	static int RightState = Animator.StringToHash("Base Layer.Right");
	static int JumpState = Animator.StringToHash("Base Layer.Jump");
	static int LeftState = Animator.StringToHash("Base Layer.Left");
	
	static int DashState = Animator.StringToHash("Base Layer.Dash");
	static int LRDashState = Animator.StringToHash("Base Layer.LRDash");
	static int FrontDashState = Animator.StringToHash("Base Layer.FrontDash");
	static int LeftDashState = Animator.StringToHash("Base Layer.LeftDash");
	static int RightDashState = Animator.StringToHash("Base Layer.RightDash");
	
	static int DeadState = Animator.StringToHash("Base Layer.Dead");
	static int LRJumpState = Animator.StringToHash("Base Layer.LR_Jump");
	static int LeftJumpState = Animator.StringToHash("Base Layer.LeftJump");
	static int RightJumpState = Animator.StringToHash("Base Layer.RightJump");
	
	public GameObject DustEffect;
	public GameObject RhinoDustEffect;
	public GameObject RabbitBloodEffect;
	public GameObject DeerBloodEffect;
	public GameObject RhinoBloodEffect;
	public GameObject RockBlastIntro;
	public GameObject dustStorm;
	public GameObject superSmash;
	/// <summary>
	/// Guards the one-time rock blast in doIntro2. Start clears it, and doIntro1 clears it again
	/// when it has to spawn a new rock because the old one is gone.
	/// </summary>
	private bool RockBlastDone;
	
	public int curAnim;
	public ItemAnimateCol coinRotate;
	public GameObject magnet;
	
	public GameObject autoTransform;
	
	/// <summary>
	/// gravity, times deltaTime, is subtracted from the vertical velocity moveDir.y on every
	/// movement step. jumpValue is the upward velocity of a deer jump; 1.15 times it is added for a
	/// second jump, and three times it is removed by QuickGround.
	/// </summary>
	public float gravity;
	public float jumpValue;
	
	[HideInInspector]
	public bool isRoll;
	[HideInInspector]
	public bool isDoubleJump;
	[HideInInspector]
	public bool isMultiply;
	[HideInInspector]
	public CharacterController characterController;
	/// <summary>
	/// Seconds left on the current Sprint. HitObstacle takes a life only while this is zero or
	/// below, so a running head start or sprint turns hits into a camera shake.
	/// </summary>
	[HideInInspector]
	public float timeSprint;
	/// <summary>
	/// Magnet and AutoTransform both use this as their countdown, so starting either one overwrites
	/// the time the other has left.
	/// </summary>
	[HideInInspector]
	public float timeMagnet;
	[HideInInspector]
	public float timeMultiply;
	/// <summary>
	/// Shared countdown for JumpDouble and SlowSpeed; each lowers it by deltaTime in its own
	/// coroutine.
	/// </summary>
	[HideInInspector]
	public float timeJump;
	
	/// <summary>
	/// activeInput is armed by a new press and cleared as soon as one direction is emitted, so one
	/// key press or swipe gives one command. mouseDown marks that a press is in progress.
	/// </summary>
	bool activeInput;
	bool jumpSecond;
	bool mouseDown;

	/// <summary>
	/// Velocity built up per step. Its y part carries over between frames while airborne, which is
	/// how a jump's upward speed decays under gravity; MoveForward zeroes the whole vector while
	/// grounded.
	/// </summary>
	Vector3 moveDir;
	/// <summary>
	/// Screen position where the current touch or mouse press began; swipe direction is measured
	/// from here.
	/// </summary>
	Vector2 currentPos;
	
	public bool keyInput;
	public bool touchInput;
	Position positionStand ;
	DirectionInput directInput;
	/// <summary>
	/// Sideways steering velocity that MoveForward adds to moveDir. The CheckLane methods set it
	/// toward the target lane and zero it once the lane is reached.
	/// </summary>
	Vector3 direction;
	Vector3 currectPosCharacter;
	/// <summary>
	/// Static handle set in Start, through which other scripts and this class's own countdowns
	/// reach the live controller.
	/// </summary>
	public static Controller instace;

	/// <summary>
	/// True from a wall trigger until the turn or multi-segment curve finishes. While it is set,
	/// UpdateAction skips player input and runs the turning branch instead of straight movement.
	/// </summary>
	public bool turnCol = false;
	/// <summary>
	/// World position of the wall trigger that started the turn. The end point of each curve
	/// segment is this plus poff plus the local end point p2.
	/// </summary>
	Vector3 turnTransPos;
	/// <summary>
	/// World end point of the current curve. When a turn completes, its x or z becomes the new
	/// middle lane reference, and the character and camera are snapped onto it.
	/// </summary>
	Vector3 pointA;
    Vector3 pointB;
    Vector3 pointC;
    Vector3 tmpPos;
	/// <summary>
	/// Progress along the current curve segment. The curve parameter is curMoveDist / totMoveDist,
	/// and futMoveDist is one frame further on, so the two sampled points give this frame's step
	/// and facing.
	/// </summary>
	float curMoveDist;
	float futMoveDist;
	float totMoveDist;
    /// <summary>
    /// p0 and p2 are a segment's start and end in local space. fp is the point the curve must pass
    /// through at its halfway parameter, p1 is the control point derived from them, and poff shifts
    /// the computed end point.
    /// </summary>
    Vector3 p0;
    Vector3 p1;
    Vector3 p2;
    Vector3 fp;
    Vector3 poff;
	public Vector3 turnDir;
	public Vector3 turnDelta;
	/// <summary>
	/// Lane coordinates across the heading: x values while moving along +z, and z values while
	/// moving along +x or -x. Turn completion rewrites all three from pointC.
	/// </summary>
	public float posMiddleRef = 0.0f;
	public float posLeftRef = -refOff;
	public float posRightRef = refOff;
	/// <summary>
	/// Current movement mode, one of the static codes below. preMoveStyle keeps the mode from
	/// before a turn, so the finishing code knows which axis the lanes were on and which heading
	/// comes next.
	/// </summary>
	public int moveStyle = MOVING_STRAIGHT;
	int preMoveStyle = MOVING_STRAIGHT;
    /// <summary>
    /// Tells TurningLeft or TurningRight to build the curve for the current segment on its next
    /// call; multi-segment turns set it again before each new segment.
    /// </summary>
    bool firstTurnCol = true;
	Transform targetRot;
	Transform camTrans;
	Vector3 curPos;
	Vector3 prePos;
	/// <summary>
	/// Set by the left branch of two-way wall triggers, with an x offset chosen by turn type; Reset
	/// clears the flag.
	/// </summary>
	public bool changeEpPos;
	public float epPosXoff;
	
	/// <summary>
	/// turnPathCnt indexes the segment of a multi-segment turn or intro. maxTurnPathCnt is how many
	/// segments an S-turn has. yLngTurnOff shifts the later segments of long Y turns according to
	/// the lane the character was in.
	/// </summary>
	int turnPathCnt = 0;
	int	maxTurnPathCnt;
	float yLngTurnOff;
	public TurnType turnType;
	
    /// <summary>
    /// Movement mode codes stored in moveStyle. Codes 0 to 2 are straight travel along +z, +x or
    /// -x; the rest are curve-following modes started by wall triggers.
    /// </summary>
    public static int MOVING_STRAIGHT = 0;
    public static int MOVING_RIGHT = 1;
    public static int MOVING_LEFT = 2;
    public static int TURNING_LEFT = 3;
    public static int TURNING_RIGHT = 4;
    public static int FULL_RIGHT = 5;
    public static int FULL_LEFT = 6;
    public static int STURNING_LEFT = 7;
    public static int STURNING_RIGHT = 8;
	
	Button1 rhino;
	Button1 sq;
	Button1 deer;
	Button RabbitBut;
	Button DeerBut;
	Button RhinoBut;

	GameObject RABBIT;
	GameObject DEER;
	GameObject RHINO;
	GameObject RABBITCAR;
	GameObject DEERCAR;
	GameObject RHINOCAR;
	
	Animator RabbitAnim;
	Animator DeerAnim;
	Animator RhinoAnim;
	
	Button helpOkBut;
	Text helpOkText;

	GameObject helpBg;
	Image[] clickImage;

	CharacterController myController;
	public Animal animal;

	/// <summary>
	/// While true, the rhino smashes Rhino-tagged obstacles instead of taking a hit. Dash, the head
	/// starts chosen in Start and Reset, and the shield and nutro powers set it. FixedUpdate clears
	/// it when a dash clip ends, and CancelSprint clears it in a sprint's last two seconds.
	/// </summary>
	public bool DashFlag = false;

	/// <summary>
	/// Amount added to the run's coin score for each piece of food matching the current form. The
	/// persisted total gets the same value cast to int, so a value of 2.5 adds 2.5 to the run but 2
	/// to the total.
	/// </summary>
	public float rabbitScoreAdd;
	public float deerScoreAdd;
	public float rhinoScoreAdd;
	public float rabbitScoreSub;
	public float deerScoreSub;
	public float rhinoScoreSub;

	public GameObject effectHit;
	public GameObject effectCoin;
	public GameObject effectdust;
	public bool useAbsorb;
	public GameObject rockBlastObj;
	public Vector3 posRockBlast;
	public Vector3 angRockBlast;
	GameObject basket;
	GameObject basketEfft;
	GameObject dustbin;
	public GameObject rabbitSlowPowerUp;
	public GameObject deerSlowPowerUp;
	public GameObject rhinoSlowPowerUp;

	/// <summary>
	/// Step flags for the two intro sequences: Init asks for setup on the next call, and Done tells
	/// UpdateAction to move on to the next segment.
	/// </summary>
	bool doIntro1Init = false;
	bool doIntro1Done = false;
	bool doIntro2Init = false;
	bool doIntro2Done = false;
	bool doIntro2Active = false;
	[HideInInspector]
	public bool startCameraFollow = false;
	/// <summary>
	/// Seconds spent in the shaking part of intro 2; past 0.75 that part ends.
	/// </summary>
	float tmcount = 0.0f;
	
	public GameObject RabbitShield;
	public GameObject DeerShield;
	public GameObject RhinoShield;
	
	public GameObject RabbitAuto;
	public GameObject DeerAuto;
	public GameObject RhinoAuto;

	/// <summary>
	/// Counts smashes. Every second smash also plays the rhino cry and resets the count to 0.
	/// </summary>
	int smashSoundCnt = 0;

	/// <summary>
	/// While true, transform requests swap among the vehicle objects instead of the animal models,
	/// and the form stays as it is.
	/// </summary>
	bool HeadStartActive = false;
	bool slowSpeedActive = false;
	bool bambogate = false;

	public Transform dust;
	/// <summary>
	/// UI button callbacks set these, and transformAnimal consumes them at the end of each loop
	/// frame, so a form change is applied inside UpdateAction.
	/// </summary>
	bool transformToRabbit;
	bool transformToDeer;
	bool transformToRhino;
	/// <summary>
	/// When set before life runs out, UpdateAction skips the death animation and calls
	/// EnableGameOver directly.
	/// </summary>
	public bool bridgeFallingBloodAnim;
	Vector3 posCamera;
	/// <summary>
	/// Whether the camera starts at or beyond p2 on each axis when a doIntro1 segment begins. They
	/// fix the sign of the remaining distance, so arrival reads as that distance dropping to zero
	/// or below.
	/// </summary>
	bool xdir;
	bool ydir;
	bool zdir;
	/// <summary>
	/// Seconds since a side bump locked input; at one second the lock is released and this timer is
	/// reset.
	/// </summary>
	float countDeleyInput;
	GameObject go;
	
	void Start()
	{
		soundEnable = "true";
		instace = this;

		// A stored distance that reads as an empty string is first written as 0, so the three
		// copies into GameAttribute below start from a stored value.
		if(gameDb.getDeerDistance().Equals(string.Empty)){
			gameDb.setDeerDistance(0);
		}
		if(gameDb.getRhinoDistance().Equals(string.Empty)){
			gameDb.setRhinoDistance(0);
		}
		if(gameDb.getRabbitDistance().Equals(string.Empty)){
			gameDb.setRabbitDistance(0);
		}

		GameAttribute.gameAttribute.deerDistance = gameDb.getDeerDistance();
		GameAttribute.gameAttribute.rhinoDistance = gameDb.getRhinoDistance();
		GameAttribute.gameAttribute.rabbitDistance = gameDb.getRabbitDistance();
		
		camTrans = GameObject.FindGameObjectWithTag("MainCamera").transform;
		characterController = GetComponent<CharacterController>();
		speedMove = GameAttribute.gameAttribute.speed;
		
		jumpSecond = false;
		// Magnet and auto-transform visuals start hidden; Sprint, Magnet and AutoTransform turn
		// them on.
		magnet.SetActive(false);
		autoTransform.SetActive(false);
		myController = transform.gameObject.GetComponent<CharacterController>();
		
		// Lane references start on the x axis around 0, matching travel along +z from the start
		// point.
		posMiddleRef = 0.0f;
		posLeftRef = -refOff;
		posRightRef = refOff;
		// Found by name: matching food flies to basket, wrong food flies to dustbin, and
		// basketEffect hosts the collect effect.
		basket = GameObject.Find("basket");
		basketEfft = GameObject.Find("basketEffect");
		dustbin = GameObject.Find("dustbin");
		
		RabbitBut = GameObject.Find("Rabbit").GetComponent<Button>();
		DeerBut = GameObject.Find("Deer").GetComponent<Button>();
		RhinoBut = GameObject.Find("Rhino").GetComponent<Button>();
		helpOkBut = GameObject.Find("helpOkBut").GetComponent<Button>();
		// The help popup's OK button starts hidden; isPause shows it together with the text and
		// background.
		helpOkBut.gameObject.active = false;
		helpOkText = GameObject.Find("helpOkText").GetComponent<Text>();
		helpBg = GameObject.Find("helpBgtxt");
		// Hint images by index: 0 rhino, 1 deer, 2 rabbit, 3 swipe up. isPause shows the one whose
		// index equals its Visible argument, and shows index 3 only for a swipe hint.
		clickImage = new Image[4];
		clickImage[0] = GameObject.Find("RhinoClick").GetComponent<Image>();
		clickImage[1] = GameObject.Find("DeerClick").GetComponent<Image>();
		clickImage[2] = GameObject.Find("RabbitClick").GetComponent<Image>();
		clickImage[3] = GameObject.Find("SwipeUp").GetComponent<Image>();
		for(int i = 0; i < 4; i++){
			clickImage[i].gameObject.active = false;
		}
		
		// The intro rock is spawned at the configured pose. doIntro2 enables its explosion
		// component during the opening shake, and doIntro1 spawns a new one if this object has
		// been destroyed.
		RockBlastIntro = (GameObject)Instantiate(rockBlastObj, posRockBlast, Quaternion.identity);
		RockBlastIntro.name = "Rock4A";
		RockBlastIntro.transform.eulerAngles = angRockBlast;
		dustStorm = GameObject.Find("DustStorm");
		dustStorm.SetActive(false);
		RockBlastDone = false;
		
		// Button callbacks only raise request flags; the actual model swap waits for
		// transformAnimal in the movement loop.
		RabbitBut.onClick.AddListener(delegate {
			transformToRabbit = true;
		});
		DeerBut.onClick.AddListener(delegate {
			transformToDeer = true;
		});
		RhinoBut.onClick.AddListener(delegate {
			transformToRhino = true;
		});
		// OK unpauses and hides the help. The value 5 matches none of the hint indices 0 to 2, so
		// all three character hints close.
		helpOkBut.onClick.AddListener(delegate {isPause(false,5,false);});

		RABBIT = GameObject.Find("RABBIT");
		RHINO = GameObject.Find("RHINO");
		DEER = GameObject.Find("DEER");
		RABBITCAR = GameObject.Find("RABBITCAR");
		DEERCAR = GameObject.Find("DEERCAR");
		RHINOCAR = GameObject.Find("RHINOCAR");
	
		// A costume flag grants one extra head start on every Start and stores the new count.
		if (gameDb.getGroupCostume1().Equals("true")) {
			GameControl.gc.headstartCount += 1;
			gameDb.setHeadstartBoost (GameControl.gc.headstartCount);
		}

		// The starting body depends on the boosts. A mega head start takes precedence over a
		// normal head start, both need the tutorial flag to read "false", and without either the
		// character starts as the rabbit.
		if(GameControl.gc.megaheadstartCount > 0 && GameData.LoadTutorial().Equals("false")) {
			RABBIT.SetActive(false);
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBITCAR.SetActive(false);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(true);
			animal = Animal.Rhino;
			DashFlag = true;
		} else if(GameControl.gc.headstartCount > 0 && GameData.LoadTutorial().Equals("false")) {
			RABBIT.SetActive(false);
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBITCAR.SetActive(true);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(false);
			animal = Animal.Rhino;
			DashFlag = true;
		}else {
			RABBIT.SetActive(true);
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBITCAR.SetActive(false);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(false);
			animal = Animal.Rabbit;
		}
		
		// Animators are fetched after the models are switched on or off; GetComponent also finds
		// components on inactive objects.
		RabbitAnim = RABBIT.GetComponent<Animator>();
		DeerAnim = DEER.GetComponent<Animator>();
		RhinoAnim = RHINO.GetComponent<Animator>();
		
		// Collider shape set once for every form: centre 0.44 up, radius 0.4.
		characterController.center = new Vector3(0,0.44f,0);
		characterController.radius = 0.4f;
		
		// The movement loop starts 0.2 seconds later through WaitStart, not here.
		Invoke("WaitStart",0.2f);
		startCameraFollow = false;

		// The boost is consumed only after the body is chosen, under the same conditions. On level
		// 28 the stored mega count is raised back by one after being lowered. A mega head start
		// runs at speed 16 for 40 seconds, a normal one at 16 for 30.
		if(GameControl.gc.megaheadstartCount > 0 && GameData.LoadTutorial().Equals("false")) {
			GameControl.gc.megaheadstartCount -= 1;
			gameDb.setMegaheadstartBoost (GameControl.gc.megaheadstartCount);
			if (BgWorld.instance.currlevel == 28) {
				gameDb.setMegaheadstartBoost (gameDb.getMegaheadstartBoost ()+1);
			}
			HeadStartActive = true;
			Sprint(16,40f);
			if (BgWorld.instance.currlevel == 29) {
			}				
		} else if(GameControl.gc.headstartCount > 0 && GameData.LoadTutorial().Equals("false")) {
			GameControl.gc.headstartCount -= 1;
			gameDb.setHeadstartBoost (GameControl.gc.headstartCount);
			HeadStartActive = true;
			Sprint(16f, 30f);
			if (BgWorld.instance.currlevel == 29) {
			}		
		}
	}
	
	/// <summary>
	/// Sets the Idle parameter on the Animator of the current form only.
	/// </summary>
	public void IdleAnimation(){
		if(animal == Animal.Rabbit){
			RabbitAnim.SetBool("Idle",true);
		}else if(animal == Animal.Deer){
			DeerAnim.SetBool("Idle",true);
		}else if(animal == Animal.Rhino){	
			RhinoAnim.SetBool("Idle",true);
		}
	}

	/// <summary>
	/// During a head start only the vehicle objects are swapped, and animal and curAnim stay
	/// unchanged. Otherwise the rabbit model is shown, and the form and curAnim code switch to
	/// rabbit. DeerTransform and RhinoTransform follow the same pattern.
	/// </summary>
	public void RabbitTransform(){
		if(HeadStartActive) {
			RHINOCAR.SetActive(false);
			DEERCAR.SetActive(false);
			RABBITCAR.SetActive(true);
		} else {
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBIT.SetActive(true);
			animal = Animal.Rabbit;
			curAnim = Rabbits;
		}
	}
	public void DeerTransform(){
		if(HeadStartActive) {
			RABBITCAR.SetActive(false);
			RHINOCAR.SetActive(false);
			DEERCAR.SetActive(true);
		} else {
			RABBIT.SetActive(false);
			RHINO.SetActive(false);
			DEER.SetActive(true);
			animal = Animal.Deer;
			curAnim = Deers;
		}
	}
	public void RhinoTransform(){
		if(HeadStartActive) {
			RABBITCAR.SetActive(false);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(true);
		} else {
			RABBIT.SetActive(false);
			DEER.SetActive(false);
			RHINO.SetActive(true);
			animal = Animal.Rhino;
			curAnim = Rhinos;
		}
	}
	/// <summary>
	/// Restarts the movement loop after the same 0.2 second delay that Start uses.
	/// </summary>
	public void StartAgain(){
		Invoke("WaitStart",0.2f);
	}
	/// <summary>
	/// Pauses or resumes the game and shows or hides the help popup with it. Visible picks one of
	/// hints 0 to 2, and any other value hides all three; swipe alone controls the swipe-up hint.
	/// For example, isPause(true, 1, false) pauses and shows only the deer hint.
	/// </summary>
	public void isPause(bool pause ,int Visible, bool swipe){
		GameAttribute.gameAttribute.Pause(pause);
		helpOkBut.gameObject.active = pause;
		helpOkText.gameObject.active = pause;
		helpBg.active = pause;
		
		for(int i = 0; i < 3; i++){
			if(Visible == i){

				clickImage[i].gameObject.active = true;
				
			}else{
				clickImage[i].gameObject.active = false;
				
			}
		}
		if(swipe)
			clickImage[3].gameObject.active = true;
		else
			clickImage[3].gameObject.active = false;
		
	}
	

	/// <summary>
	/// Every trigger first goes through WallCollision, which starts turns for wall tags in any
	/// form. The camera-stop and long-tunnel checks follow, and the tag chain after them runs only
	/// while the form is rabbit.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		WallCollision(col);
				
		// A camera stop sets the target lane back to middle and tells CameraFollow to stop
		// following.
		if(col.tag == "cameraStop") {
					
			positionStand = Position.Middle;
			CameraFollow.instace.stopFollow = true;
		}

		// A long tunnel hurts any form other than the rabbit, but only while the camera is in its
		// long look-down and bambogate is set.
		if(CameraFollow.instace.longlookDN && col.tag == "longtunnels" && bambogate && (animal != Animal.Rabbit)) {
			HitObstacle();
		}
		
		// Everything in this block runs only for the rabbit form, so the form checks inside the
		// handlers it calls see Animal.Rabbit. The achievement and mission counters are also
		// updated only here.
		if(animal == Animal.Rabbit) {
			if(col.tag == "Herofall") {
				HitObstacle();
			} else if(col.tag == "RhinoOnly") {
				RhinoOnly(col);
			} else if(col.tag == "Item") {
				// Items handle their own pickup through ItemGet.
				col.GetComponent<Item>().ItemGet(col);
			} else if(col.tag == "RabbitFood") {
				// All three food tags go to HitCoin, which compares the tag with the current form.
				HitCoin (col.transform);
			} else if(col.tag == "DeerFood") {
				HitCoin (col.transform);
			} else if(col.tag == "RhinoFood") {
				HitCoin (col.transform);
			} else if(col.tag == "Rabbit") {
				Rabbit();
			} else if(col.tag == "RabbitRhino") {
				RabbitRhino(col);
			} else if(col.tag == "rhinoRabbitNew") {
				RabbitRhinoNew(col);
			} else if(col.tag == "Rhino") {
				Rhino(col);
			} else if(col.tag == "tunnel") {
				// The number tells CameraFollow.BringDown which tunnel kind was entered, from 0
				// for tunnel up to 5 for the fall area.
				Tunnel(0);
			} else if(col.tag == "longtunnels") {
				Tunnel(1);
			}else if(col.tag == "cavetunnel") {
				Tunnel(2);
			}else if(col.tag == "midtunnel") {
				Tunnel(3);
			}else if(col.tag == "smalltunnel") {
				Tunnel(4);
			}else if(col.tag == "deerhinoFallBGE") {
				Tunnel(5);
			} else if(col.tag == "deerhinoFallBGE1") {
				DeerRhinoFallBGE1();
			} else if(col.tag == "deerhinoFallBGE2") {
				DeerRhinoFallBGE2();
			} else if(col.tag =="deerabitFallBGE"){
				waterSmashedHero();
			} else if(col.tag == "deerRhinoRabitFallBGE") {
				// The flag is set before the hit, so if this hit ends the run, UpdateAction calls
				// EnableGameOver instead of playing the death animation.
				bridgeFallingBloodAnim = true;
				HitObstacle();
			} else if(col.tag == "wallcolliderMiddle") {
				HitObstacle();
			}
			
			AcheivementCount(col);
			missionCount(col);
		}
	}
	
	/// <summary>
	/// Turns the current wall trigger into a turn. Each branch sets turnCol so UpdateAction stops
	/// reading input, resets the segment counter, pulls the character down with QuickGround, and
	/// stores the trigger position as the curve origin. It also saves the old mode in preMoveStyle
	/// and reads the turn shape from the trigger's TurnItem. totMoveDist is set to 9 only so that
	/// the first check 0 &lt; 9 reaches TurningLeft or TurningRight, which rebuild the real length
	/// because firstTurnCol is true.
	/// </summary>
	public void WallCollision(Collider col) {
				
		if(col.tag == "wallRight") {
			// TurnRight only plays the animation and cry; the path comes from the TURNING_RIGHT
			// mode set below.
			TurnRight();
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;

			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = TURNING_RIGHT;
			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;

		} else if(col.tag == "wallLeft") {
			TurnLeft();
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;

			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = TURNING_LEFT;

			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;

		} else if (col.tag == "WallLeftRight") {
			if(positionStand == Position.Middle){
				positionStand = UnityEngine.Random.Range(0,2) == 0 ? Position.Right: Position.Left;
			}

			if(positionStand == Position.Right){
				firstTurnCol = true;
				turnCol = true;
				turnPathCnt = 0;
				
				QuickGround();
				turnTransPos = col.transform.position;
				preMoveStyle = moveStyle;
				moveStyle = TURNING_RIGHT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;
				curMoveDist = 0.0f;
				totMoveDist = 9.0f;
			}else if(positionStand == Position.Left){
				
				firstTurnCol = true;
				turnCol = true;
				turnPathCnt = 0;
				
				QuickGround();
				turnTransPos = col.transform.position;
				preMoveStyle = moveStyle;
				moveStyle = TURNING_LEFT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;
				
				changeEpPos = true;
				if(turnType == TurnType.LtRtTurn){
					epPosXoff = -107f;
				}else if(turnType == TurnType.LtRtLngTurn){
					epPosXoff = -116f;	
				}
				
				curMoveDist = 0.0f;
				totMoveDist = 9.0f;
			}

		} else if (col.tag == "wallFullRight") {
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = FULL_RIGHT;

			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
		} else if (col.tag == "wallFullLeft") {
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = FULL_LEFT;

			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
		} else if (col.tag == "wallSRight") {
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = STURNING_RIGHT;
			
			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
			if(turnType == TurnType.YRt){
				maxTurnPathCnt = 1;
			}else if(turnType == TurnType.YLngRtFull){
				if(positionStand == Position.Middle){
					yLngTurnOff = 0.0f;
				}else if(positionStand == Position.Left){
					yLngTurnOff = refOff;
				}else if(positionStand == Position.Right){
					yLngTurnOff = -refOff;
				}
				
				maxTurnPathCnt = 4;
			}else if(turnType == TurnType.YLngRtHalf){
				if(positionStand == Position.Middle){
					yLngTurnOff = 0.0f;
				}else if(positionStand == Position.Left){
					yLngTurnOff = refOff;
				}else if(positionStand == Position.Right){
					yLngTurnOff = -refOff;
				}
				
				maxTurnPathCnt = 3;
			}else{
				maxTurnPathCnt = 2;
			}
		} else if (col.tag == "wallSLeft") {
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			
			QuickGround();
			turnTransPos = col.transform.position;
			preMoveStyle = moveStyle;
			moveStyle = STURNING_LEFT;

			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			turnType = col.GetComponent<TurnItem>().turnTypeItem;
			if(turnType == TurnType.YRt){
				maxTurnPathCnt = 2;
			}else{
				maxTurnPathCnt = 2;
			}
		} else if (col.tag == "wallSLeftRight") {
			firstTurnCol = true;
			turnCol = true;
			turnPathCnt = 0;
			
			QuickGround();
			turnTransPos = col.transform.position;
			
			curMoveDist = 0.0f;
			totMoveDist = 9.0f;
			if(positionStand == Position.Middle){
				positionStand = UnityEngine.Random.Range(0,2) == 0 ? Position.Left: Position.Right;
				yLngTurnOff = 0.0f;
			}else{
				yLngTurnOff = refOff;
			}
			
			if(positionStand == Position.Right){
				preMoveStyle = moveStyle;
				moveStyle = STURNING_RIGHT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;
				if(turnType == TurnType.YLtRt){
					turnType = TurnType.YRt;
				}
			}else if(positionStand == Position.Left){
				preMoveStyle = moveStyle;
				moveStyle = STURNING_LEFT;
				turnType = col.GetComponent<TurnItem>().turnTypeItem;
				

				
				changeEpPos = true;
				if(turnType == TurnType.YLtRt){
					turnType = TurnType.YLt;
					epPosXoff = -8f;
				}else if(turnType == TurnType.YLngLtRt){
					epPosXoff = -22f;
				}
				
			}
			if(turnType == TurnType.YLt || turnType == TurnType.YRt){
				maxTurnPathCnt = 1;
			}else{
				maxTurnPathCnt = 2;
			}
		} 
		
	}
	
	/// <summary>
	/// On mission levels a collider may be switched off for the matching form. On level 6,
	/// EnableCollider switches the steel gate collider back on after three seconds.
	/// </summary>
	public void missionCount(Collider col) {
		
		if(col.tag == "missionWolf") {
			if(BgWorld.instance.currlevel == 18) {
				
			}
		} else if(col.tag == "missionMonsterPlant") {
			if(BgWorld.instance.currlevel == 5 && animal == Animal.Rhino) {
				col.enabled = false;
			}
		} else if(col.tag == "missionSteelGate") {
			if(BgWorld.instance.currlevel == 6) {
				if(animal == Animal.Deer) {
					col.enabled = false;
				}
				// The string overload passes col as the coroutine's single argument.
				StartCoroutine("EnableCollider",col);
			}
		}
	}
	
	/// <summary>
	/// Waits three seconds, then switches the collider back on.
	/// </summary>
	public IEnumerator EnableCollider(Collider col) {
		yield return new WaitForSeconds(3.0f);
		col.enabled = true;
	}
	
	/// <summary>
	/// Adds one to a stored achievement counter when the tag matches and the form, dash or level
	/// conditions hold; each counter is read and written back through gameDb.
	/// </summary>
	public void AcheivementCount(Collider col) {
		if(col.tag == "AchieveWoodBox") {
			if(animal == Animal.Rabbit) {
				gameDb.setWoodBoxCound(gameDb.getWoodBoxCound()+1);
			}
		} else if(col.tag == "AchieveFire") {
			if(animal == Animal.Deer) {
				gameDb.setfireJumpCound(gameDb.getfireJumpCound()+1);
			}
		} else if(col.tag == "AchieveBarrel") {
			if(animal == Animal.Rhino && DashFlag) {
				gameDb.setBarriesCound(gameDb.getBarriesCound()+1);
			}
		} else if(col.tag == "AchieveTreeSmasher") {
			if(animal == Animal.Rhino && DashFlag) {
				gameDb.setFallingTreeCound(gameDb.getFallingTreeCound()+1);
			}
		} else if(col.tag == "AchieveWoodSharp") {
			if(animal == Animal.Deer) {
				if( (gameDb.getLevel() == 9 ) || (gameDb.getLevel() == 27)  ) {
					gameDb.setWoodSharpCound(gameDb.getWoodSharpCound()+1);
				}
			}
		} else if(col.tag == "AchieveRockJump") {
			if(animal == Animal.Deer) {
				gameDb.setJumpFallingRockCound(gameDb.getJumpFallingRockCound()+1);
			}
		}
	}
	
	
	/// <summary>
	/// A rabbit-only obstacle; any other form takes a hit.
	/// </summary>
	public void Rabbit() {
		if(animal != Animal.Rabbit) {
			HitObstacle();
		}
	}

	/// <summary>
	/// Forms other than the rhino take the water hit through waterSmash.
	/// </summary>
	public void waterSmashedHero () {
		if (animal != Animal.Rhino) {
			StartCoroutine ("waterSmash");
		}
	}

	/// <summary>
	/// Takes a hit, then pushes the character along +x by an amount set by the lane: 6 from left, 4
	/// from middle, 2 from right. Each frame it lerps 5 times deltaTime of the way to the target
	/// and stops within 0.01 of it. From x = 0 in the middle lane, the target is x = 4.
	/// </summary>
	public IEnumerator waterSmash(){
		int dist = (positionStand == Position.Left) ? 6 : (positionStand == Position.Middle) ? 4 : 2;
		bool isLoop = true;
		Vector3 temp = new Vector3(transform.position.x+dist ,transform.position.y,transform.position.z);
		HitObstacle ();
		while(isLoop){
			transform.position = Vector3.Lerp(transform.position,temp,5f*Time.deltaTime);
			Vector3 pos = transform.position;
			if(pos.x >= temp.x - 0.01f){
				isLoop = false;
			}
			yield return 0;
		}

		yield return 0;
	}
	
	/// <summary>
	/// Non-rhino forms are hit, and so is a rhino that is not dashing. A dashing rhino smashes
	/// through: the blast sound plays, every second smash adds the rhino cry, the parent explosion
	/// script is enabled when present, and the superSmash effect spawns at world point (0, 4, 0).
	/// </summary>
	public void Rhino(Collider col) {
		if(animal != Animal.Rhino) {
			HitObstacle();
		} else if(DashFlag) {
		
			if(BgWorld.instance.currlevel == 5 || BgWorld.instance.currlevel == 25) {
				
			} else if(BgWorld.instance.currlevel == 11 && positionStand == Position.Left) {
				
			}
		
			if(positionStand == Position.Middle) {
			}
			smashSoundCnt ++;
			SoundManager.instance.PlayingSound("woodblasting");
			if(smashSoundCnt == 2) {
				SoundManager.instance.PlayingSound("Rhaino");
				smashSoundCnt = 0;
			}
			ClickOrTapToExplode click = col.GetComponentInParent<ClickOrTapToExplode>();
			if(click){
				click.enabled = true;
			}
			GameObject go = (GameObject) Instantiate (superSmash, new Vector3 (0,4,0), Quaternion.identity);
		} else {
			HitObstacle();
            
		}
	}
	
	/// <summary>
	/// A rhino attacks the item and adds one to the stored wolf counter; other forms collect it
	/// with ItemGet.
	/// </summary>
	public void RhinoOnly(Collider col) {
		if(animal == Animal.Rhino) {
			if(BgWorld.instance.currlevel == 2 || BgWorld.instance.currlevel == 25) {
				
			}
			if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
			gameDb.setWolfCound(gameDb.getWolfCound()+1);
			col.GetComponent<Item>().RhinoAttackItemGet(col);
			if(positionStand == Position.Middle) {
			}
		} else {
			col.GetComponent<Item>().ItemGet(col);
		}
	}
	
	/// <summary>
	/// Only the rabbit passes through; other forms are hit. If the camera is not looking down,
	/// BringDown starts the look for tunnel kind mod. If it already is, the flag is cleared, so a
	/// second tunnel trigger ends the look.
	/// </summary>
	public void Tunnel(int mod) {
		if(animal != Animal.Rabbit) {
			HitObstacle();
		} else {
			if(CameraFollow.instace.lookDN==false)
			{
				CameraFollow.instace.BringDown(mod);
			}
			else
			{
				CameraFollow.instace.lookDN = false;
			}
		}
	}

	/// <summary>
	/// Only the rabbit passes, and the camera turns toward the waterfall on the left;
	/// DeerRhinoFallBGE2 does the same toward the right.
	/// </summary>
	public void DeerRhinoFallBGE1() {
		if(animal != Animal.Rabbit) {
			HitObstacle();
		} else {
			CameraFollow.instace.LookLeftWaterFall();
		}
	}

	public void DeerRhinoFallBGE2() {
		if(animal != Animal.Rabbit) {
			HitObstacle();
		} else {
			CameraFollow.instace.LookRightWaterFall();
		}
	}
	
	
	/// <summary>
	/// Same outcome rules as Rhino, except that a dashing rhino enables the tree explosion script
	/// found on a child of the collider.
	/// </summary>
	public void TreeWallRhino(Collider col) {
		if(animal != Animal.Rhino) {
			HitObstacle();
		} else if(DashFlag) {
			
			if(BgWorld.instance.currlevel == 2 || BgWorld.instance.currlevel == 25) {
				
			} else if(BgWorld.instance.currlevel == 11 && positionStand == Position.Left) {
				
			}
			
			if(positionStand == Position.Middle) {
			}
			smashSoundCnt ++;
			SoundManager.instance.PlayingSound("woodblasting");
			if(smashSoundCnt == 2) {
				SoundManager.instance.PlayingSound("Rhaino");
				smashSoundCnt = 0;
			}
			
			if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
			ClickOrTapToExplode_Tree click = col.GetComponentInChildren<ClickOrTapToExplode_Tree>();
			click.enabled = true;
		} else {
			HitObstacle();
		}
	}
	/// <summary>
	/// A non-rhino form is hit and the item plays its death animation. A rhino plays the monster
	/// blast sound and enables the child tree explosion script.
	/// </summary>
	public void RhinoBlast(Collider col) {
		if(animal != Animal.Rhino) {
			HitObstacle();
			col.GetComponent<Item>().PlayDeadAnimation();
		} else {
			if(BgWorld.instance.currlevel == 2 || BgWorld.instance.currlevel == 25) {
				
			}
			if(BgWorld.instance.currlevel == 30 && positionStand == Position.Middle) {
			}
			smashSoundCnt ++;
			SoundManager.instance.PlayingSound("monsterblast");
			if(smashSoundCnt == 2) {
				SoundManager.instance.PlayingSound("Rhaino");
				smashSoundCnt = 0;
			}
			
			if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
			ClickOrTapToExplode_Tree click = col.GetComponentInChildren<ClickOrTapToExplode_Tree>();
			click.enabled = true;
		}
	}
	
	
	/// <summary>
	/// Waits 0.3 seconds after the bomb hit, then enables the explosion script and calls
	/// bombblast_false on the item.
	/// </summary>
	IEnumerator BoxBlast(Collider col) {
		yield return new WaitForSeconds(0.3f);
		ClickOrTapToExplode_Tree click = col.GetComponentInChildren<ClickOrTapToExplode_Tree>();
		click.enabled = true;
		col.GetComponent<Item>().bombblast_false();
	}
	/// <summary>
	/// A bomb hurts every form, starts the item's blast, and hands the delayed explosion to
	/// BoxBlast.
	/// </summary>
	public void BombBlast(Collider col) {
		HitObstacle();
		col.GetComponent<Item>().bombblast();
		
		if(BgWorld.instance.currlevel == 2 || BgWorld.instance.currlevel == 25) {
			
		}
		if(positionStand == Position.Middle) {
		}
		
		smashSoundCnt ++;
		SoundManager.instance.PlayingSound("woodblasting");
		if(smashSoundCnt == 2) {
			SoundManager.instance.PlayingSound("Rhaino");
			smashSoundCnt = 0;
		}
		
		if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
		StartCoroutine (BoxBlast(col));
	}
	
	/// <summary>
	/// A dash smashes through in any form. Without a dash, the rabbit passes and brings the camera
	/// down with tunnel kind 0, while the other forms are hit.
	/// </summary>
	public void RabbitRhino(Collider col) {
		if(DashFlag) {
			if(BgWorld.instance.currlevel == 2 || BgWorld.instance.currlevel == 25) {
				
			} else if(BgWorld.instance.currlevel == 11 && positionStand == Position.Left) {
				
			}
			
			if(positionStand == Position.Middle) {
			}
			smashSoundCnt ++;
			SoundManager.instance.PlayingSound("woodblasting");
			if(smashSoundCnt == 2) {
				SoundManager.instance.PlayingSound("Rhaino");
				smashSoundCnt = 0;
			}
			
			ClickOrTapToExplode click = col.GetComponentInParent<ClickOrTapToExplode>();
			click.enabled = true;
			if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
		} else if(animal != Animal.Rabbit) {
			HitObstacle();
		} else {
			CameraFollow.instace.BringDown(0);
		}
	}
	
	/// <summary>
	/// A rhino attacks the item, a deer collects it, and the rabbit passes it untouched.
	/// </summary>
	public void RabbitRhinoNew(Collider col) {
		if(animal == Animal.Rhino) {
			if(BgWorld.instance.currlevel == 2 || BgWorld.instance.currlevel == 25) {
				
			}
			
			if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
			col.GetComponent<Item>().RhinoAttackItemGet(col);
			if(positionStand == Position.Middle) {
			}
		} else if(animal != Animal.Rabbit) {
			col.GetComponent<Item>().ItemGet(col);
		}
	}
	
	/// <summary>
	/// The rabbit and deer are hit; the rhino passes.
	/// </summary>
	public void RabbitDeer() {
		if(animal != Animal.Rhino) {
			HitObstacle();
		}
	}
	
	/// <summary>
	/// With ageless set, only the sound plays. Otherwise, with no sprint time left, the run
	/// distance is saved if it beats the stored best, one life is removed, and the camera shake is
	/// requested twice; during a sprint only the shake runs. UpdateAction ends its loop once life
	/// reaches zero.
	/// </summary>
	public void HitObstacle() {
		if(!GameAttribute.gameAttribute.ageless) {
			if(timeSprint <= 0.0f) {
				int oldDist = GameData.LoadDistance();
				if((int)GameAttribute.gameAttribute.distance > oldDist) {
					GameData.SaveDistance((int)GameAttribute.gameAttribute.distance);
				}
				GameAttribute.gameAttribute.life -= 1;
				GameAttribute.gameAttribute.ActiveShakeCamera();
				GameAttribute.gameAttribute.ActiveShakeCamera();
			} else {
				GameAttribute.gameAttribute.ActiveShakeCamera();
			}
		}
		SoundManager.instance.PlayingSound("HitOBJ");

		if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
	}
	
	/// <summary>
	/// Resets the distance since the last coin. During a power-up any food is worth 3 and flies to
	/// the character. Otherwise food matching the form adds that form's score and flies to the
	/// basket. Food for another form raises decCoin, lowers the stored total by 1 only while it is
	/// above 0, and flies to the dustbin.
	/// </summary>
	public void HitCoin(Transform coin) {
		GameAttribute.gameAttribute.CoinDistance = 0.0f;

		if(GameAttribute.gameAttribute.PowerUpActive) {
			initEffect(effectHit);
			GameAttribute.gameAttribute.coin += 3;
			gameDb.setTotalCoin(gameDb.getTotalCoin()+3);
			StartCoroutine(coin.GetComponent<Item>().SendToHero(transform,effectCoin));
		} else {

			if(gameDb.getMissionLevel() == 9 || gameDb.getMissionLevel() == 29  ) {
				missionsAndLevel.instance.CoinDist = 0;
				
			}
			
			if(coin.tag == "RabbitFood") {
				if(animal == Animal.Rabbit) {
					initEffect(effectHit);
					GameAttribute.gameAttribute.coin += rabbitScoreAdd;
					gameDb.setTotalCoin(gameDb.getTotalCoin()+(int)rabbitScoreAdd);
					// This is Item's own SendToBasket coroutine, run by this controller.
					StartCoroutine(coin.GetComponent<Item>().SendToBasket(basket.transform,effectCoin));

					if(gameDb.getMissionLevel() == 5 || gameDb.getMissionLevel() == 17 ) {
						missionsAndLevel.instance.RabbitFood++; 
						
					}

				} else {
					initEffect(effectdust);
					GameAttribute.gameAttribute.decCoin += 1;
					if(gameDb.getTotalCoin() > 0){
						gameDb.setTotalCoin(gameDb.getTotalCoin() - 1);
					}
					// The string overload starts this class's SendToDustBin with the coin as its
					// argument.
					StartCoroutine("SendToDustBin",coin);

					if(BgWorld.instance.currlevel == 14 || BgWorld.instance.currlevel == 19 ) {
						
					}
				}
			} else if(coin.tag == "DeerFood") {
				if(animal == Animal.Deer) {
					initEffect(effectHit);
					GameAttribute.gameAttribute.coin += deerScoreAdd;
					gameDb.setTotalCoin(gameDb.getTotalCoin()+(int)deerScoreAdd);
					StartCoroutine(coin.GetComponent<Item>().SendToBasket(basket.transform,effectCoin));
					if(gameDb.getMissionLevel() == 6 || gameDb.getMissionLevel() == 19 ) {
						missionsAndLevel.instance.DeerFood++; 
						
					}

				} else {
					initEffect(effectdust);
					GameAttribute.gameAttribute.decCoin += 1;
					if(gameDb.getTotalCoin() > 0){
						gameDb.setTotalCoin(gameDb.getTotalCoin() - 1);
					}
					StartCoroutine("SendToDustBin",coin);
					if(BgWorld.instance.currlevel == 4 ) {
						
					}
				}
			} else if(coin.tag == "RhinoFood") {
				if(animal == Animal.Rhino) {
					initEffect(effectHit);
					GameAttribute.gameAttribute.coin += rhinoScoreAdd;
					gameDb.setTotalCoin(gameDb.getTotalCoin()+(int)rhinoScoreAdd);
					StartCoroutine(coin.GetComponent<Item>().SendToBasket(basket.transform,effectCoin));
					if(gameDb.getMissionLevel() == 7 || gameDb.getMissionLevel() == 22 ) {
						missionsAndLevel.instance.RhinoFood++; 
						
					}
				} else {

					initEffect(effectdust);
					GameAttribute.gameAttribute.decCoin += 1;
					if(gameDb.getTotalCoin() > 0){
						gameDb.setTotalCoin(gameDb.getTotalCoin() - 1);
					}
					StartCoroutine("SendToDustBin",coin);
					if(BgWorld.instance.currlevel == 4 ) {
						
					}
				} 
			}
		}
	}
	
	/// <summary>
	/// Spawns the effect as a child of the character and raises it to suit the body: 0.6 up and 0.2
	/// forward for the rabbit, 1.0 and 0.6 for the deer, 1.5 and 1.2 for the rhino.
	/// </summary>
	void initEffect(GameObject prefab){
		GameObject go = (GameObject)Instantiate(prefab,transform.position,Quaternion.identity);
		go.transform.parent = transform;
			
			if(animal == Animal.Rabbit){
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, 
                                         go.transform.localPosition.y + 0.6f,
                                         go.transform.localPosition.z + 0.2f);
			} else if(animal == Animal.Deer) {
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, 
                                         go.transform.localPosition.y + 1.0f,
                                         go.transform.localPosition.z + 0.6f);
			} else if(animal == Animal.Rhino) {
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, 
                                         go.transform.localPosition.y + 1.5f,
                                         go.transform.localPosition.z + 1.2f);
			}
	}
	
	/// <summary>
	/// Shrinks the coin to 0.1, lifts rabbit food 1.2 units, and each frame lerps it 5 times
	/// deltaTime of the way toward the basket. The loop ends when the coin is within 0.6 of the
	/// basket effect object; a collect effect then spawns and the coin is scaled to 0.2. useAbsorb
	/// stays true during the flight, which makes HideObj do nothing.
	/// </summary>
	public IEnumerator SendToBasket(Transform coin) {
		bool isLoop = true;
		useAbsorb = true;
		coin.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
			
		if(coin.tag == "RabbitFood") {
			coin.transform.position = new Vector3(coin.transform.position.x, 
                                         coin.transform.position.y + 1.2f,
                                         coin.transform.position.z);
		}
		SoundManager.instance.PlayingSound("GetCoin");
		while(isLoop) 
		{
			coin.transform.position = Vector3.Lerp(coin.transform.position,basket.transform.position,5*Time.deltaTime);
			if(Vector3.Distance(coin.transform.position, (basketEfft.transform.position)) < 0.6f) {
				isLoop = false;
				GameObject go = (GameObject)Instantiate(effectCoin, basketEfft.transform.position,Quaternion.identity);
				go.transform.parent = basketEfft.transform;
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, 
	                                         go.transform.localPosition.y,
	                                         go.transform.localPosition.z);

				useAbsorb = false;
				coin.transform.localScale = new Vector3(0.2f,0.2f,0.2f);
			}
			yield return 0;
		}
		StopCoroutine ("UseAbsorb");
		yield return 0;
	}
	
	/// <summary>
	/// Same flight as SendToBasket but toward the dustbin. It ends within 1.0 of the dustbin with
	/// the not-eaten sound and a dust effect, and the coin's Item is then reset.
	/// </summary>
	public IEnumerator SendToDustBin(Transform coin) {
		bool isLoop = true;
		useAbsorb = true;
		coin.transform.localScale = new Vector3(0.1f,0.1f,0.1f);

		if(coin.tag == "RabbitFood") {
			coin.transform.position = new Vector3(coin.transform.position.x, 
                                         coin.transform.position.y + 1.0f,
                                         coin.transform.position.z);
		}
		
		while(isLoop) {
			coin.transform.position = Vector3.Lerp(coin.transform.position,dustbin.transform.position,5*Time.deltaTime);
			if(Vector3.Distance(coin.transform.position, (dustbin.transform.position)) < 1.0f) {
				isLoop = false;
				SoundManager.instance.PlayingSound("noteat");
				GameObject go = (GameObject)Instantiate(effectdust,dustbin.transform.position,Quaternion.identity);
				go.transform.parent = dustbin.transform;
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, 
	                                         go.transform.localPosition.y,
	                                         go.transform.localPosition.z);

				useAbsorb = false;
				coin.transform.localScale = new Vector3(0.2f,0.2f,0.2f);
			}
			yield return 0;
		}
		coin.transform.GetComponent<Item>().Reset();
		StopCoroutine ("UseAbsorb");
		yield return 0;
	}
	
	/// <summary>
	/// Flies the coin toward the character itself. It ends within 1.5 units with the coin sound and
	/// an effect on the basket effect object, then resets the coin's Item.
	/// </summary>
	public IEnumerator SendToHero(Transform coin) {
		bool isLoop = true;
		useAbsorb = true;
		coin.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
			
		if(coin.tag == "RabbitFood") {
		}
		
		while(isLoop) 
		{
			coin.transform.position = Vector3.Lerp(coin.transform.position,transform.position,5*Time.deltaTime);
			if(Vector3.Distance(coin.transform.position, (transform.position)) < 1.5f) {
				isLoop = false;
				SoundManager.instance.PlayingSound("GetCoin");
				GameObject go = (GameObject)Instantiate(effectCoin, basketEfft.transform.position,Quaternion.identity);
				go.transform.parent = basketEfft.transform;
				go.transform.localPosition = new Vector3(go.transform.localPosition.x, 
	                                         go.transform.localPosition.y,
	                                         go.transform.localPosition.z);

				useAbsorb = false;
				coin.transform.localScale = new Vector3(0.2f,0.2f,0.2f);
			}
			yield return 0;
		}
		coin.GetComponent<Item>().Reset();
		StopCoroutine ("UseAbsorb");
		yield return 0;
	}
	
	/// <summary>
	/// Unless a coin flight is running, detaches the coin and parks it at (-100, -100, -100); with
	/// no parent, its local position equals its world position.
	/// </summary>
	public void HideObj(Transform coin) {
		if(!useAbsorb) {
			coin.transform.parent = null;
			coin.transform.localPosition = new Vector3(-100,-100,-100);

			if(GameAttribute.gameAttribute.PowerUpActive || slowSpeedActive) {
				if(gameDb.getLevel() == 7 || gameDb.getLevel() == 26) {
						
			}
		}
		}
	}
	
	public void buttonEvent() {
		if(sq.isHitReleased()) {
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBIT.SetActive(true);
			animal = Animal.Rabbit;
		} else if(deer.isHitReleased()) {
			RABBIT.SetActive(false);
			RHINO.SetActive(false);
			DEER.SetActive(true);
			animal = Animal.Deer;
		} else if(rhino.isHitReleased()) {
			RABBIT.SetActive(false);
			DEER.SetActive(false);
			RHINO.SetActive(true);
			animal = Animal.Rhino;
		}
	}
	
	/// <summary>
	/// Puts the controller back to straight travel on the middle lane with all power-up timers at
	/// zero. StopAllCoroutines ends the movement loop and every countdown before their end-of-timer
	/// code runs, so the timers and several of the flags they manage are set here directly. Without
	/// relife, the character returns to the start point and both intros replay. With relife, it is
	/// placed at (0, 14, -5) and reviveClicked is set. The head-start choice then repeats as in
	/// Start, and WaitStart restarts the loop at once.
	/// </summary>
	public void Reset() {
		positionStand = Position.Middle;
		jumpSecond = false;
		isRoll = false;
		isDoubleJump = false;
		isMultiply = false;
		
		magnet.SetActive(false);
		
		posMiddleRef = 0.0f;
		posLeftRef = -refOff;
		posRightRef = refOff;
		moveStyle = MOVING_STRAIGHT;
		preMoveStyle = moveStyle;
		firstTurnCol = false;
		turnCol = false;
		turnPathCnt = 0;
	
		positionStand = Position.Middle;
	
		RabbitAnim.SetBool("Dead",false);
		DeerAnim.SetBool("Dead",false);
		RhinoAnim.SetBool("Dead",false);
		
		timeJump=0.0f;
		timeMagnet=0.0f;
		timeMultiply=0.0f;
		timeSprint=0.0f;
		changeEpPos=false;
		
		startCameraFollow = false;
		
		StopAllCoroutines();
		if(!GameAttribute.gameAttribute.relifeEnabled) {
			timeSprint=0.0f;
			GameAttribute.gameAttribute.PowerUpActive = false;
			HeadStartActive = false;
			Tutorial.instance.reset();
			transform.position = GameController.instace.posStart;
			transform.eulerAngles = new Vector3(0.0f,0.0f,0.0f);
			GameAttribute.gameAttribute.intro1Start = true;
			GameAttribute.gameAttribute.intro2Start = true;
		} else {
			transform.position = new Vector3(0.0f,14.0f,-5.0f);
			transform.eulerAngles = new Vector3(0.0f,0.0f,0.0f);
		    if (BgWorld.instance.currlevel == 4) {
			}
			GameAttribute.gameAttribute.reviveClicked = true;

		}

		if(GameControl.gc.megaheadstartCount > 0 && GameData.LoadTutorial().Equals("false")) {
			RABBIT.SetActive(false);
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBITCAR.SetActive(false);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(true);
			animal = Animal.Rhino;
			DashFlag = true;
			GameControl.gc.megaheadstartCount -= 1;
			gameDb.setMegaheadstartBoost (GameControl.gc.megaheadstartCount);
			if (BgWorld.instance.currlevel == 28) {
				gameDb.setMegaheadstartBoost (gameDb.getMegaheadstartBoost ()+1);
			}
			HeadStartActive = true;
			Sprint(16f,40f);
		} else if(GameControl.gc.headstartCount > 0 && GameData.LoadTutorial().Equals("false")) {
			RABBIT.SetActive(false);
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBITCAR.SetActive(true);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(false);
			animal = Animal.Rhino;
			DashFlag = true;
			GameControl.gc.headstartCount -= 1;
			gameDb.setHeadstartBoost (GameControl.gc.headstartCount);
			HeadStartActive = true;
			Sprint(16f, 30f);
		} else {
			RABBIT.SetActive(true);
			RHINO.SetActive(false);
			DEER.SetActive(false);
			RABBITCAR.SetActive(false);
			DEERCAR.SetActive(false);
			RHINOCAR.SetActive(false);
			animal = Animal.Rabbit;
		}
		
		WaitStart();
	}
	
	public void saveLife() {
	
	}

	/// <summary>
	/// Starts UpdateAction by name and unpauses the game.
	/// </summary>
	public void WaitStart() {
		StartCoroutine("UpdateAction");
		GameAttribute.gameAttribute.Pause(false);
	}
	
	/// <summary>
	/// The per-frame driver, running once per frame until life reaches zero. Each frame it advances
	/// distance counters and publishes the lane. It then runs intro 1, intro 2, or normal play and
	/// turning, and finally applies any requested form change.
	/// </summary>
	IEnumerator UpdateAction() {
		
		while(GameAttribute.gameAttribute.life > 0) {

			// Each form's distance grows by speed times deltaTime only while the run distance is
			// positive and the game is not paused; at speed 10 and deltaTime 0.02 that is 0.2 per
			// frame.
			if(animal == Animal.Deer && GameAttribute.gameAttribute.distance>0.0f  && !GameAttribute.gameAttribute.pause){
				GameAttribute.gameAttribute.deerDistance += GameAttribute.gameAttribute.speed * Time.deltaTime;
			}
			
			if(GameAttribute.gameAttribute.distance > 0.0f && !GameAttribute.gameAttribute.pause) {
				GameAttribute.gameAttribute.CoinDistance += GameAttribute.gameAttribute.speed*Time.deltaTime;
				int m = gameDb.getMissionLevel();
				// Mission distance is tracked on missions 9 and 29 for any form, and on the other
				// listed missions only for the matching form.
				if(m == 9 || m == 29 || (animal == Animal.Rabbit && (m == 10 || m == 21)) || (animal == Animal.Deer && m == 11) || (animal == Animal.Rhino && (m == 12 || m == 24))) {
					missionsAndLevel.instance.CoinDist += GameAttribute.gameAttribute.speed*Time.deltaTime;
				}
			}
			
			if(animal == Animal.Rabbit && GameAttribute.gameAttribute.distance>0.0f && !GameAttribute.gameAttribute.pause){
				GameAttribute.gameAttribute.rabbitDistance += GameAttribute.gameAttribute.speed*Time.deltaTime  ;
			}
			
			if(animal == Animal.Rhino && GameAttribute.gameAttribute.distance>0.0f && !GameAttribute.gameAttribute.pause){
				GameAttribute.gameAttribute.rhinoDistance += GameAttribute.gameAttribute.speed*Time.deltaTime ;
			}
			
			if(gameDb.getLevel() == 14 && GameAttribute.gameAttribute.distance>0.0f && !GameAttribute.gameAttribute.pause) {
			}
			
			if(gameDb.getLevel() == 19 && GameAttribute.gameAttribute.distance>0.0f && !GameAttribute.gameAttribute.pause) {
			}
			
			if(positionStand == Position.Middle) {
				GameAttribute.gameAttribute.CurStand = MIDDLESTAND;
			} else if(positionStand == Position.Left) {
				GameAttribute.gameAttribute.CurStand = LEFTSTAND;
			} else if(positionStand == Position.Right) {
				GameAttribute.gameAttribute.CurStand = RIGHTSTAND;
			}
				             
			// Movement and intros run only while unpaused, playing and loaded; the form change at
			// the end of the loop still runs otherwise.
			if(!GameAttribute.gameAttribute.pause && GameAttribute.gameAttribute.isPlaying && GameScreen.instance.loadingComplete) {
				
				// Intro 1 setup runs on the frame intro1Start is seen. The segment index starts at
				// introPathCount, so the first run begins at segment 0 with the intro music from
				// its start, and later runs begin at segment 1 with the music from 1.5 seconds.
				// doIntro1's own setup replaces the totMoveDist set here.
				if(!GameAttribute.gameAttribute.intro1Complete) {
					if(GameAttribute.gameAttribute.intro1Start){
						GameAttribute.gameAttribute.intro1Start = false;
						
						doIntro1Init = true;
						doIntro1Done = false;
						
						turnPathCnt = GameAttribute.gameAttribute.introPathCount;
						curMoveDist = 0.0f;
						totMoveDist = 12.0f;
						if (GameAttribute.gameAttribute.introPathCount == 0) {
	                        SoundManager.instance.stopBgm();
	                        SoundManager.instance.stopIntro();
	
	                        SoundManager.instance.grandIntroPlaying = true;
							SoundManager.instance.grandIntro.time = 0.0f;
	                        SoundManager.instance.playIntro();
						GameAttribute.gameAttribute.introPathCount = 1;
						} else {
							SoundManager.instance.stopBgm();
							SoundManager.instance.stopIntro();
							SoundManager.instance.grandIntroPlaying = true;
							SoundManager.instance.grandIntro.time = 1.5f;
							SoundManager.instance.playIntro();
						}
					} else {
					// Intro 1 has three camera segments, 0 to 2. When one finishes, the index
					// advances and the next one is set up and stepped in the same frame. At index
					// 3, intro 1 is marked complete and intro 2 is asked to start.
					if(turnPathCnt < 3){
						if(!doIntro1Done){
							doIntro1();
						}else{
							turnPathCnt++;

							doIntro1Init = true;
							doIntro1Done = false;
							
							if(turnPathCnt < 3){
								doIntro1();
							}
						}
					}else{
						GameAttribute.gameAttribute.intro1Complete = true;
						GameAttribute.gameAttribute.intro2Start = true;
					}
				}
			 	} else if(!GameAttribute.gameAttribute.intro2Complete) {
					if(GameAttribute.gameAttribute.intro2Start){
						GameAttribute.gameAttribute.intro2Start = false;
						
						doIntro2Init = true;
						doIntro2Done = false;
						doIntro2Active = true;
						turnPathCnt = 0;
						startCameraFollow = false;
						tmcount = 0.0f;
					} else if(turnPathCnt < 2){
						if(!doIntro2Done){
							doIntro2();
						}else{
							turnPathCnt++;
							doIntro2Init = true;
							doIntro2Done = false;
						}
						
						if(turnPathCnt == 1){
							CheckLaneStraight();
							MoveForward();
					
						}else if(turnPathCnt == 2){
							CheckLaneStraight();
							MoveForward();
							GameAttribute.gameAttribute.intro2Complete = true;
							doIntro2Active = false;
						}
					}
				} else if(!turnCol) {

					if(keyInput){
						KeyInput();
					}
					if(touchInput){
						DirectionAngleInput();
					}

                    if (GameAttribute.gameAttribute.PowerUpActive && !slowSpeedActive) {
                        positionStand = Position.Middle;
                    }
					if(moveStyle == MOVING_STRAIGHT) {
						CheckLaneStraight();
						MoveForward();
					} else if(moveStyle == MOVING_LEFT) {
                        CheckLaneLeft();
						MoveForward();
					} else if(moveStyle == MOVING_RIGHT) {
						CheckLaneRight();
						MoveForward();
					}
				
				} else {

                    // The turning branch steps the curve until its length is covered. On
                    // completion, the new middle lane is taken from pointC on the axis across the
                    // new heading, and the character and camera are snapped to it and to the new
                    // yaw. Pending input is then cleared so a swipe from the turn does not carry
                    // over, the new straight mode takes one step, and turnCol is cleared.
                    if(moveStyle == TURNING_RIGHT) {
                        if(curMoveDist < totMoveDist) {
                            TurningRight();
                        } else {
                            // A right turn from +z ends heading +x at yaw 90, so lanes move to z.
                            // Facing +x, the character's left is +z, so left = middle + refOff.
                            if(preMoveStyle == MOVING_STRAIGHT) {
                                posMiddleRef = pointC.z;
                                posLeftRef = pointC.z + refOff;
                                posRightRef = pointC.z - refOff;
                                positionStand = Position.Middle;

                                tmpPos = transform.position;
                                tmpPos.z = posMiddleRef;
                                transform.position = tmpPos;
                                tmpPos = transform.eulerAngles;
                                tmpPos.y = 90.0f;
                                transform.eulerAngles = tmpPos;
                                
                                tmpPos = CameraFollow.instace.transform.position;
                                tmpPos.z = posMiddleRef;
                                CameraFollow.instace.transform.position = tmpPos;
                                tmpPos = CameraFollow.instace.transform.eulerAngles;
                                tmpPos.y = 90.0f;
                                CameraFollow.instace.transform.eulerAngles = tmpPos;
                                
								resetInput();
								
                                moveStyle = MOVING_RIGHT;
                                CheckLaneRight();
                                MoveForward();
                                turnCol = false;
                                
                            } else if(preMoveStyle == MOVING_LEFT) {
                                posMiddleRef = pointC.x;
                                posLeftRef = pointC.x - refOff;
                                posRightRef = pointC.x + refOff;
                                positionStand = Position.Middle;

                                tmpPos = transform.position;
                                tmpPos.x = posMiddleRef;
                                transform.position = tmpPos;
                                tmpPos = transform.eulerAngles;
                                tmpPos.y = 0.0f;
                                transform.eulerAngles = tmpPos;
                                
                                tmpPos = CameraFollow.instace.transform.position;
                                tmpPos.x = posMiddleRef;
                                CameraFollow.instace.transform.position = tmpPos;
                                tmpPos = CameraFollow.instace.transform.eulerAngles;
                                tmpPos.y = 0.0f;
                                CameraFollow.instace.transform.eulerAngles = tmpPos;
                                
                                resetInput();
                                
                                moveStyle = MOVING_STRAIGHT;
                                CheckLaneStraight();
                                MoveForward();
                                turnCol = false;
                                
                            }
                        }
                    	
                    } else if(moveStyle == TURNING_LEFT) {
                        if(curMoveDist < totMoveDist) {
                            TurningLeft();
                        } else {
                            // A left turn from +z ends heading -x at yaw 270. Facing -x, the left
                            // side is -z, so left = middle - refOff.
                            if(preMoveStyle == MOVING_STRAIGHT) {
                                posMiddleRef = pointC.z;
                                posLeftRef = pointC.z - refOff;
                                posRightRef = pointC.z + refOff;
                                positionStand = Position.Middle;

                                tmpPos = transform.position;
                                tmpPos.z = posMiddleRef;
                                transform.position = tmpPos;
                                tmpPos = transform.eulerAngles;
                                tmpPos.y = 270.0f;
                                transform.eulerAngles = tmpPos;
                                
                                tmpPos = CameraFollow.instace.transform.position;
                                tmpPos.z = posMiddleRef;
                                CameraFollow.instace.transform.position = tmpPos;
                                tmpPos = CameraFollow.instace.transform.eulerAngles;
                                tmpPos.y = 270.0f;
                                CameraFollow.instace.transform.eulerAngles = tmpPos;
                                
                                resetInput();
                                
                                moveStyle = MOVING_LEFT;
                                CheckLaneLeft();
                                MoveForward();
                                turnCol = false;

                            } else if(preMoveStyle == MOVING_RIGHT) {
                                posMiddleRef = pointC.x;
                                posLeftRef = pointC.x - refOff;
                                posRightRef = pointC.x + refOff;
                                positionStand = Position.Middle;

                                tmpPos = transform.position;
                                tmpPos.x = posMiddleRef;
                                transform.position = tmpPos;
                                tmpPos = transform.eulerAngles;
                                tmpPos.y = 0.0f;
                                transform.eulerAngles = tmpPos;
                                
                                tmpPos = CameraFollow.instace.transform.position;
                                tmpPos.x = posMiddleRef;
                                CameraFollow.instace.transform.position = tmpPos;
                                tmpPos = CameraFollow.instace.transform.eulerAngles;
                                tmpPos.y = 0.0f;
                                CameraFollow.instace.transform.eulerAngles = tmpPos;
                                
                                resetInput();
                                
                                moveStyle = MOVING_STRAIGHT;
                                CheckLaneStraight();
                                MoveForward();
                                turnCol = false;
                                
                            }
                        }
                    } else if(moveStyle == FULL_RIGHT) {
						if(turnPathCnt < 3) {
							if(curMoveDist < totMoveDist) {
                           		TurningRight();
                        	} else {
                            	curMoveDist = 0.0f;
                        		totMoveDist = 9.0f;
                            	firstTurnCol = true;
								turnPathCnt+=1;
                        	}
						}else{
                            if(preMoveStyle == MOVING_STRAIGHT) {
                                posMiddleRef = pointC.z;
                                posLeftRef = pointC.z - 1.8f;
                                posRightRef = pointC.z + 1.8f;
                                positionStand = Position.Middle;

                                tmpPos = transform.position;
                                tmpPos.z = posMiddleRef;
                                transform.position = tmpPos;
                                
                                turnCol = false;
                                moveStyle = MOVING_LEFT;
                                CheckLaneLeft();
                                MoveForward();

                            }
						}
                    } else if(moveStyle == FULL_LEFT) {
						if(turnPathCnt < 3) {
							if(curMoveDist < totMoveDist) {
                           		TurningLeft();
                        	} else {
                            	curMoveDist = 0.0f;
                        		totMoveDist = 9.0f;
                            	firstTurnCol = true;
								turnPathCnt+=1;
                        	}
						}else{
                            if(preMoveStyle == MOVING_STRAIGHT) {
                                posMiddleRef = pointC.z;
                                posLeftRef = pointC.z + refOff;
                                posRightRef = pointC.z - refOff;
                                positionStand = Position.Middle;

                                tmpPos = transform.position;
                                tmpPos.z = posMiddleRef;
                                transform.position = tmpPos;
                                
                                turnCol = false;
                                moveStyle = MOVING_RIGHT;
                                CheckLaneRight();
                                MoveForward();

                            }
						}
                    } else if(moveStyle == STURNING_LEFT) {
						if(curMoveDist < totMoveDist) {
							TurningLeft();
						}else{
							turnPathCnt++;
							if(turnPathCnt < maxTurnPathCnt){
								curMoveDist = 0.0f;
								totMoveDist = 9.0f;
								firstTurnCol = true;
								TurningLeft();
							}else{
								if(preMoveStyle == MOVING_STRAIGHT) {
									posMiddleRef = pointC.x;
									posLeftRef = pointC.x - refOff;
									posRightRef = pointC.x + refOff;
									positionStand = Position.Middle;

									tmpPos = transform.position;
									tmpPos.x = posMiddleRef;
									transform.position = tmpPos;
									tmpPos = transform.eulerAngles;
									tmpPos.y = 0.0f;
									transform.eulerAngles = tmpPos;
									
									tmpPos = CameraFollow.instace.transform.position;
									tmpPos.x = posMiddleRef;
									CameraFollow.instace.transform.position = tmpPos;
									tmpPos = CameraFollow.instace.transform.eulerAngles;
									tmpPos.y = 0.0f;
									CameraFollow.instace.transform.eulerAngles = tmpPos;
									
									resetInput();
									
									moveStyle = MOVING_STRAIGHT;
									CheckLaneStraight();
									MoveForward();
									turnCol = false;
								}
							}
						}
					}  else if(moveStyle == STURNING_RIGHT) {
						if(curMoveDist < totMoveDist) {
							TurningRight();
						}else{

							turnPathCnt++;
							if(turnPathCnt < maxTurnPathCnt){
								curMoveDist = 0.0f;
								totMoveDist = 9.0f;
								firstTurnCol = true;
								TurningRight();
							}else{
								if(preMoveStyle == MOVING_STRAIGHT) {

									if(turnType == TurnType.YLngRtHalf){
										posMiddleRef = pointC.z;
										posLeftRef = pointC.z - refOff;
										posRightRef = pointC.z + refOff;
										positionStand = Position.Middle;

										tmpPos = transform.position;
										tmpPos.z = posMiddleRef;
										transform.position = tmpPos;
										
										tmpPos = transform.eulerAngles;
										tmpPos.y = 270.0f;
										transform.eulerAngles = tmpPos;
										
										tmpPos = CameraFollow.instace.transform.position;
										tmpPos.z = posMiddleRef;
										CameraFollow.instace.transform.position = tmpPos;
										tmpPos = CameraFollow.instace.transform.eulerAngles;
										tmpPos.y = 270.0f;
										CameraFollow.instace.transform.eulerAngles = tmpPos;
										
										resetInput();
										
										moveStyle = MOVING_LEFT;
										CheckLaneLeft();
										MoveForward();
										turnCol = false;
									}else{
										posMiddleRef = pointC.x;
										posLeftRef = pointC.x - refOff;
										posRightRef = pointC.x + refOff;
										positionStand = Position.Middle;
										
										tmpPos = transform.position;
										tmpPos.x = posMiddleRef;
										transform.position = tmpPos;
										tmpPos = transform.eulerAngles;
										tmpPos.y = 0.0f;
										transform.eulerAngles = tmpPos;
										
										tmpPos = CameraFollow.instace.transform.position;
										tmpPos.x = posMiddleRef;
										CameraFollow.instace.transform.position = tmpPos;
										tmpPos = CameraFollow.instace.transform.eulerAngles;
										tmpPos.y = 0.0f;
										CameraFollow.instace.transform.eulerAngles = tmpPos;
										
										resetInput();
										
										moveStyle = MOVING_STRAIGHT;
										CheckLaneStraight();
										MoveForward();
										turnCol = false;
									}
								}
							}
						}
					} 
				}
			}
			// Applies at most one pending form change per frame.
			transformAnimal();
			yield return 0;
		}
		
		// After the last life, the character slides back through MoveBack. Then either the death
		// animation plays and GameOver follows two seconds later, or, after a bridge fall,
		// EnableGameOver runs at once.
		StartCoroutine("MoveBack");
		if (!bridgeFallingBloodAnim) {
			Dead ();
			yield return new WaitForSeconds(2.0f);
			GameControl.gc.GameOver ();
		}
		
		else 
			GameControl.gc.EnableGameOver ();
	}
	
	/// <summary>
	/// When more than one request is pending, rabbit wins over deer and deer over rhino; each flag
	/// is cleared as it is used.
	/// </summary>
	public void transformAnimal(){
		if(transformToRabbit){
			transformToRabbit = false;
			RabbitTransform();
		}else if(transformToDeer){
			transformToDeer = false;
			DeerTransform();
		}else if(transformToRhino){
			transformToRhino = false;
			RhinoTransform();
		}
	}
	
	/// <summary>
	/// Flies the camera along one quadratic Bézier segment while keeping it aimed at the character.
	/// Setup runs when doIntro1Init is set; each later call advances the camera and sets
	/// doIntro1Done once it is close to p2.
	/// </summary>
	void doIntro1()
    {
        if (doIntro1Init)
        {
			if(turnPathCnt == 0)
            {
                p0 = new Vector3(43.0f, 43.0f, -10f);
                fp = new Vector3(30f, 35f, -30f);
                p2 = new Vector3(10f, 15f, -60f);
            }
            else if (turnPathCnt == 1)
            {
                p0 = new Vector3(10f, 15f, -60f);
                fp = new Vector3(7.5f, 15f, -75f);
                p2 = new Vector3(0f, 15f, -100f);
            }
            else if (turnPathCnt == 2)
            {
                p0 = new Vector3(0f, 15f, -100f);
                fp = new Vector3(-4f, 15f, -102f);
                p2 = new Vector3(-9.0f, 15.0f, -105.0f);
            }
            else if (turnPathCnt == 3)
            {
                p0 = new Vector3(-9.0f, 15.0f, -90.0f);
                fp = new Vector3(-5f, 15f, -90f);
                p2 = new Vector3(0f, 15f, -90f);
            }
            
            // The control point is chosen so the curve passes through fp at t = 0.5, since B(0.5)
            // = p0/4 + p1/2 + p2/4. For segment 0 on x: 2*30 - 43/2 - 10/2 = 33.5, and 43/4 +
            // 33.5/2 + 10/4 = 30.
            doIntro1Init = false;
            p1.x = 2.0f * fp.x - p0.x / 2 - p2.x / 2;
            p1.y = 2.0f * fp.y - p0.y / 2 - p2.y / 2;
            p1.z = 2.0f * fp.z - p0.z / 2 - p2.z / 2;
            
            // Twice the start-to-midpoint distance stands in for the curve length; it sets how far
            // curMoveDist must run before t reaches 1.
            float tempMoveDist = 2.0f * (fp - p0).magnitude;
            pointC = turnTransPos + p2;
            pointC.y = turnTransPos.y; 
            
            curMoveDist = 0.0f;
            totMoveDist = tempMoveDist;
            // The camera jumps to the segment start, and the intro speed is fixed at 20 units per
            // second.
            CameraFollow.instace.transform.position = p0;
            CameraFollow.instace.transform.LookAt(transform.position);
            
            speedMove = 20.0f;
			
			// If an earlier blast destroyed the intro rock, a new one is spawned, and the dust
			// storm and blast guard are reset so intro 2 can blast it again.
			if (RockBlastIntro == null) {
				RockBlastIntro = (GameObject)Instantiate(rockBlastObj, posRockBlast, Quaternion.identity);
				RockBlastIntro.name = "Rock4A";
				RockBlastIntro.transform.eulerAngles = angRockBlast;
				dustStorm.SetActive(false);
				RockBlastDone = false;
			}

			// Records which side of p2 the camera starts on for each axis, for the arrival test
			// below.
			posCamera = CameraFollow.instace.transform.position;
			if(posCamera.x >= p2.x){
				xdir = true;
			}else{
				xdir = false;
			}
			
			if(posCamera.y >= p2.y){
				ydir = true;
			}else{
				ydir = false;
			}
			
			if(posCamera.z >= p2.z){
				zdir = true;
			}else{
				zdir = false;
			}
        }
        
        // Two points one frame apart give this frame's step along the curve. t can exceed 1 near
        // the end, and CalculateBezierPoint then extrapolates.
        curMoveDist += speedMove * Time.deltaTime;
        float t = curMoveDist / totMoveDist;
        Vector3 A = CalculateBezierPoint(p0, p1, p2, t);
        
    	futMoveDist = curMoveDist + speedMove * Time.deltaTime;
        float t1 = futMoveDist / totMoveDist;
		Vector3 B = CalculateBezierPoint(p0, p1, p2, t1);
        
		turnDelta = B - A;
		turnDir = turnDelta.normalized;
        
		Quaternion trialRot = Quaternion.LookRotation(turnDir);

		moveDir.z = 0.0f;
		moveDir.y = 0.0f;
		moveDir.x = 0.0f;
		moveDir += turnDelta;
		
		posCamera = CameraFollow.instace.transform.position;
		
		// Remaining distance to p2 per axis, signed so that it drops to zero or below once the
		// camera reaches or passes p2 on that axis.
		Vector3 distLeft;
		if(xdir)
			distLeft.x = posCamera.x - p2.x;
		else
			distLeft.x =  p2.x - posCamera.x;
		
		if(ydir)
			distLeft.y = posCamera.y - p2.y;
		else
			distLeft.y = p2.y - posCamera.y;
		
		if(zdir)
			distLeft.z = posCamera.z - p2.z;
		else
			distLeft.z = p2.z - posCamera.z;
		
		// An axis that has arrived is pinned to p2. The other axes move by part of this frame's
		// curve step, with Mathf.Lerp clamping its factor speedMove*deltaTime to 1.
		if(distLeft.x <= 0.0f) {
			posCamera.x = p2.x;
		} else {
			posCamera.x = Mathf.Lerp(posCamera.x, posCamera.x + moveDir.x,speedMove*Time.deltaTime);
		}
		
		if(distLeft.y <= 0.0f) {
			posCamera.y = p2.y;
		} else {
			posCamera.y = Mathf.Lerp(posCamera.y, posCamera.y + moveDir.y,speedMove*Time.deltaTime);
		}
		
		if(distLeft.z<= 0.0f) {
			posCamera.z = p2.z;
		} else {
			posCamera.z = Mathf.Lerp(posCamera.z, posCamera.z + moveDir.z,speedMove*Time.deltaTime);
		}
	   
		// The segment counts as done once x and y are within 1 unit of p2 and z within 0.2, or
		// past it.
		if(distLeft.x < 1.0f && distLeft.y < 1.0f && distLeft.z < 0.2f) {
			doIntro1Done = true;
		}
		
		// LookAt runs last, so the camera ends each frame facing the character whatever trialRot
		// was.
		CameraFollow.instace.transform.position = (posCamera);
        CameraFollow.instace.transform.rotation = trialRot;
        CameraFollow.instace.transform.LookAt(transform.position);
    }
	
	/// <summary>
	/// Segment 0 blasts the rock once and shakes the camera; segment 1 waits for the character to
	/// run past z = -50.
	/// </summary>
	void doIntro2()
    {
		bool stateBefore = false;

		if(doIntro2Init){
			if(turnPathCnt == 0){
			   // doIntro2Init stays set through segment 0, so this branch runs on every call of
			   // that segment; RockBlastDone limits the blast itself to one time.
			   stateBefore = true;


				if(RockBlastDone == false) {
					RockBlastDone = true;
					if(SoundManager.instance.soundEnable == "true") {
						SoundManager.instance.stopIntro();
						SoundManager.instance.grandIntroPlaying = false;
						SoundManager.instance.PlayingSound("rockBlast");
					}
					dustStorm.SetActive(true);
					RockBlastIntro.GetComponent<ClickOrTapToExplode> ().enabled = true;
				}
			}
		}

		if(turnPathCnt == 0 && stateBefore) {
			Vector3 tempPos = CameraFollow.instace.transform.position;
			
			// Each frame the shake moves the camera's x to a random point within 0.5 of where
			// intro 1 left it.
			tempPos.x = posCamera.x + UnityEngine.Random.Range(-0.5f,0.5f);
			
			CameraFollow.instace.transform.position = tempPos;
		CameraFollow.instace.transform.LookAt(transform.position);

			// After 0.75 seconds of shaking, the form's cry plays, the segment ends, camera
			// following starts, and the level music replaces the intro music.
			tmcount += 1.0f * Time.smoothDeltaTime;
			if(tmcount > 0.75f) {
				if(SoundManager.instance.soundEnable == "true"){
					if(animal == Animal.Rabbit) {
						SoundManager.instance.PlayingSound("rabbit sound");
					} else if(animal == Animal.Deer) {
						SoundManager.instance.PlayingSound("deer");
					} else if(animal == Animal.Rhino) {
						SoundManager.instance.PlayingSound("Rhaino");
					}
				}
				doIntro2Done = true;
				startCameraFollow = true;
				SoundManager.instance.stopIntro();
				SoundManager.instance.playbgm();
			}
		}else if(turnPathCnt == 1){
			Vector3 temp = transform.position;
			// Segment 1 ends once the character, running forward under UpdateAction, passes z =
			// -50; the dust storm is switched off then.
			if(temp.z > -50.0f){
				doIntro2Done = true;
				dustStorm.SetActive(false);
			}
		}
    }
    
    /// <summary>
    /// Steers the character along one Bézier segment of a right turn. On a segment's first call,
    /// the local points are picked from preMoveStyle, turnType and the segment index, poff corrects
    /// the world end point pointC, and the length estimate is reset. Every call then moves the
    /// character by the curve's step for this frame and faces it along that step.
    /// </summary>
    void TurningRight() {
        if(firstTurnCol) {
        	p1 = new Vector3(0, 0, 0);
        	poff = new Vector3(0, 0, 0);
            if(preMoveStyle == MOVING_STRAIGHT) {
                // Example for a plain right turn from straight travel: fp (1,0,2) and p2 (3,0,3)
                // give p1 (0.5,0,2.5) and a length estimate of 2*sqrt(5), about 4.47. pointC is
                // the trigger position plus (0,0,-3) plus (3,0,3), that is, 3 units along +x.
                if(turnType == TurnType.RtTurn || turnType == TurnType.LtRtTurn) {
                    p0 = new Vector3(0, 0, 0);
                    fp = new Vector3(1, 0, 2);
                    p2 = new Vector3(3, 0, 3);
                    poff.z = -3;
                } else if(turnType == TurnType.RtLngTurn || turnType == TurnType.LtRtLngTurn) {
                    p0 = new Vector3(0, 0, 0);
                    fp = new Vector3(2.75f, 0, 8.25f);
                    p2 = new Vector3(11, 0, 11);
                    
                    if(turnType == TurnType.RtLngTurn) {
                        poff.z = -8;
                    } else {
                        poff.z = -9;
                    }
                } else if(turnType == TurnType.FullRtTurn) {
					// Each index gives one quarter arc; together they run from (0,0,0) to (7,0,-7)
					// around a centre at (7,0,0) with radius 7.
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(2, 0, 5);
						p2 = new Vector3(7, 0, 7);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(7, 0, 7);
						fp = new Vector3(12, 0, 5);
						p2 = new Vector3(14, 0, 0);
					}else if(turnPathCnt == 2){
						p0 = new Vector3(14, 0, 0);
						fp = new Vector3(12, 0, -5);
						p2 = new Vector3(7, 0, -7);
					}

                    poff.z = 7;
                } else if(turnType == TurnType.YRt) {
					p0 = new Vector3(0, 0, 0);
					fp = new Vector3(4.7f, 0, 5);
					p2 = new Vector3(6.2f, 0, 10);

					poff.x = 1.8f;
				} else if(turnType == TurnType.SRt) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(1, 0, 1.8f);
						p2 = new Vector3(4, 0, 4);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(4, 0, 4);
						fp = new Vector3(7, 0, 6);
						p2 = new Vector3(8, 0, 8);
					} 
				} else if(turnType == TurnType.YLngLtRt) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(2.75f, 0, 8.25f);
						p2 = new Vector3(11, 0, 11);
					}else{
						p0 = new Vector3(11, 0, 11);
						// Later segments of long Y turns have their x shifted by yLngTurnOff,
						// which WallCollision set from the lane.
						fp = new Vector3(19.25f-yLngTurnOff, 0, 13.75f);
						p2 = new Vector3(22-yLngTurnOff, 0, 22.0f);
					}
					
					poff.x = yLngTurnOff;
				} else if(turnType == TurnType.YLngRtFull) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(2.75f, 0, 8.25f);
						p2 = new Vector3(11.0f, 0, 11.0f);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(11.0f, 0, 11.0f);
						fp = new Vector3(19.25f+yLngTurnOff, 0, 13.75f);
						p2 = new Vector3(22.0f+yLngTurnOff, 0, 22.0f);
					}else if(turnPathCnt == 2){
						p0 = new Vector3(22.0f+yLngTurnOff, 0, 22.0f);
						fp = new Vector3(19.25f+yLngTurnOff, 0, 30.25f);
						p2 = new Vector3(11.0f+yLngTurnOff, 0, 33.0f);
					}else{
						p0 = new Vector3(11.0f+yLngTurnOff, 0, 33.0f);
						fp = new Vector3(2.75f+yLngTurnOff, 0, 35.75f);
						p2 = new Vector3(0f+yLngTurnOff, 0, 44.0f);
					}
					
					poff.x = -yLngTurnOff;
				} else if(turnType == TurnType.YLngRtHalf) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(2.75f, 0, 8.25f);
						p2 = new Vector3(11.0f, 0, 11.0f);

					}else if(turnPathCnt == 1){
						p0 = new Vector3(11.0f, 0, 11.0f);
						fp = new Vector3(19.25f+yLngTurnOff, 0, 13.75f);
						p2 = new Vector3(22.0f+yLngTurnOff, 0, 22.0f);
					}else if(turnPathCnt == 2){
						p0 = new Vector3(22.0f+yLngTurnOff, 0, 22.0f);
						fp = new Vector3(19.25f+yLngTurnOff, 0, 30.25f);
						p2 = new Vector3(11.0f+yLngTurnOff, 0, 33.0f);
					}
					
					poff.z = -8.0f;
				} else if(turnType == TurnType.SLtRt) {
					if(turnPathCnt == 0){
						p0 = new Vector3(1.8f, 0, 0);
						fp = new Vector3(2.5f, 0, 2.5f);
						p2 = new Vector3(4, 0, 4);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(4, 0, 4);
						fp = new Vector3(7, 0, 6);
						p2 = new Vector3(8, 0, 8);
					}
				}
            } else if(preMoveStyle == MOVING_LEFT) {
                if(turnType == TurnType.RtTurn || turnType == TurnType.LtRtTurn) {
                    p0 = new Vector3(0, 0, 0);
                    fp = new Vector3(-2, 0, 1);
                    p2 = new Vector3(-3, 0, 3);
                    poff.x = 3;
                } else if(turnType == TurnType.RtLngTurn || turnType == TurnType.LtRtLngTurn) {
                    p0 = new Vector3(0, 0, 0);
                    fp = new Vector3(-8.25f, 0, 2.75f);
                    p2 = new Vector3(-11, 0, 11);
                    poff.x = 8;
                }
            }

            firstTurnCol = false;
            
            p1.x = 2.0f * fp.x - p0.x / 2 - p2.x / 2;
            p1.y = 0;
            p1.z = 2.0f * fp.z - p0.z / 2 - p2.z / 2;
            
            float tempMoveDist = 2.0f * (fp - p0).magnitude;
            // The end point is flattened to the trigger's height; for SLtRt it is shifted one lane
            // toward -x.
            pointC = turnTransPos + poff + p2;
            pointC.y = turnTransPos.y; 
			
			if(turnType == TurnType.SLtRt){
				pointC.x = pointC.x - refOff;
			}
            
            curMoveDist = 0.0f;
            totMoveDist = tempMoveDist;
        }
        
        // turnDelta is already a distance for this frame, so Move gets moveDir without the
        // deltaTime factor that MoveForward uses. The step's y is zeroed, so only gravity changes
        // height.
        curMoveDist += speedMove * Time.deltaTime;
        float t = curMoveDist / totMoveDist;
        Vector3 A = CalculateBezierPoint(p0, p1, p2, t);
        
    	futMoveDist = curMoveDist + speedMove * Time.deltaTime;
        float t1 = futMoveDist / totMoveDist;
		Vector3 B = CalculateBezierPoint(p0, p1, p2, t1);
        
		turnDelta = B - A;
		turnDir = turnDelta.normalized;
		turnDir.y = 0.0f;
		turnDelta.y = 0.0f;
        
		Quaternion trialRot = Quaternion.LookRotation(turnDir);
		transform.rotation = trialRot;
		
		moveDir.z = 0.0f;
		moveDir.x = 0.0f;
		moveDir += turnDelta;
		moveDir.y -= gravity * Time.deltaTime;
		characterController.Move(moveDir);
		transform.LookAt(transform.position);
    }
    
    /// <summary>
    /// Mirror of TurningRight for left turns, with its own table of curve points per turn type and
    /// heading.
    /// </summary>
    void TurningLeft()
    {
		if(firstTurnCol) {
			p1 = new Vector3(0, 0, 0);
        	poff = new Vector3(0, 0, 0);
            if(preMoveStyle == MOVING_STRAIGHT) {
                // Example for a plain left turn from straight travel: fp (-1,0,2) and p2 (-3,0,3)
                // give p1 (-0.5,0,2.5). pointC is the trigger position plus (0,0,-3) plus
                // (-3,0,3), that is, 3 units along -x.
                if(turnType == TurnType.LtTurn || turnType == TurnType.LtRtTurn) {
                    p0 = new Vector3(0, 0, 0);
                    fp = new Vector3(-1, 0, 2);
                    p2 = new Vector3(-3, 0, 3);
                    poff.z = -3;
                } else if(turnType == TurnType.LtLngTurn || turnType == TurnType.LtRtLngTurn) {
                    p0 = new Vector3(0, 0, 0);
                    fp = new Vector3(-2.75f, 0, 8.25f);
                    p2 = new Vector3(-11, 0, 11);
                    
                    if(turnType == TurnType.LtLngTurn) {
                        poff.z = -11;
                    } else{
                        poff.z = -9;
					}
                } else if(turnType == TurnType.FullLtTurn) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(-2, 0, 5);
						p2 = new Vector3(-7, 0, 7);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(-7, 0, 7);
						fp = new Vector3(-12, 0, 5);
						p2 = new Vector3(-14, 0, 0);
					}else if(turnPathCnt == 2){
						p0 = new Vector3(-14, 0, 0);
						fp = new Vector3(-12, 0, -5);
						p2 = new Vector3(-7, 0, -7);
					}

                    poff.z = 7;
                } else if(turnType == TurnType.YLngLtRt) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(-2.75f, 0, 8.25f);
						p2 = new Vector3(-11, 0, 11);
					}else{
						p0 = new Vector3(-11, 0, 11);
						fp = new Vector3(-19.25f+yLngTurnOff, 0, 13.75f);
						p2 = new Vector3(-22+yLngTurnOff, 0, 22.0f);
					}

					poff.x = -yLngTurnOff;
				} else if(turnType == TurnType.YLt) {
					// The second segment is a straight run from z 10 to 12 at x -6.25, since its
					// three points lie on one line.
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(-3.125f, 0, 5);
						p2 = new Vector3(-6.25f, 0, 10);
					}else{
						p0 = new Vector3(-6.25f, 0, 10);
						fp = new Vector3(-6.25f, 0, 11);
						p2 = new Vector3(-6.25f, 0, 12);
					}
					
					poff.x = -1.75f;
				} else if(turnType == TurnType.SLt) {
					if(turnPathCnt == 0){
						p0 = new Vector3(0, 0, 0);
						fp = new Vector3(-1, 0, 1.8f);
						p2 = new Vector3(-4, 0, 4);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(-4, 0, 4);
						fp = new Vector3(-7, 0, 6);
						p2 = new Vector3(-8, 0, 8);
					} 
				} else if(turnType == TurnType.SLtRt) {
					if(turnPathCnt == 0){
						p0 = new Vector3(-1.8f, 0, 0);
						fp = new Vector3(-2.5f, 0, 2.5f);
						p2 = new Vector3(-4, 0, 4);
					}else if(turnPathCnt == 1){
						p0 = new Vector3(-4, 0, 4);
						fp = new Vector3(-7, 0, 6);
						p2 = new Vector3(-8, 0, 8);
					}
				} 
			} else if(preMoveStyle == MOVING_RIGHT) {
				if(turnType == TurnType.LtTurn || turnType == TurnType.LtRtTurn) {
				    p0 = new Vector3(0, 0, 0);
				    fp = new Vector3(2, 0, 1);
				    p2 = new Vector3(3, 0, 3);
				    poff.x = -3;
				} else if(turnType == TurnType.LtLngTurn || turnType == TurnType.LtRtLngTurn) {
				    p0 = new Vector3(0, 0, 0);
				    fp = new Vector3(8.25f, 0, 2.75f);
				    p2 = new Vector3(11, 0, 11);
				    
				    if(turnType == TurnType.LtLngTurn) {
				        poff.x = -11;
				    } else {
				        poff.x = -8;
			    	}
			    }
            }
			firstTurnCol = false;
            
            p1.x = 2.0f * fp.x - p0.x / 2 - p2.x / 2;
            p1.y = 0;
            p1.z = 2.0f * fp.z - p0.z / 2 - p2.z / 2;
            
            float tempMoveDist = 2.0f * (fp - p0).magnitude;
            pointC = turnTransPos + poff + p2;
            pointC.y = turnTransPos.y; 
            
			// SLtRt end points are shifted one lane toward +x, the mirror of TurningRight.
			if(turnType == TurnType.SLtRt){
				pointC.x = pointC.x + refOff;
			}
            curMoveDist = 0.0f;
            totMoveDist = tempMoveDist;
        }
        curMoveDist += speedMove * Time.deltaTime;
        float t = curMoveDist / totMoveDist;
        Vector3 A = CalculateBezierPoint(p0, p1, p2, t);
        
    	futMoveDist = curMoveDist + speedMove * Time.deltaTime;
        float t1 = futMoveDist / totMoveDist;
		Vector3 B = CalculateBezierPoint(p0, p1, p2, t1);
		turnDelta = B - A;
		turnDir = turnDelta.normalized;
		turnDir.y = 0.0f;
		turnDelta.y = 0.0f;
        Quaternion trialRot = Quaternion.LookRotation(turnDir);
		
		transform.rotation = trialRot;
		moveDir.z = 0.0f;
		moveDir.x = 0.0f;
		moveDir += turnDelta;
		moveDir.y -= gravity * Time.deltaTime;
		characterController.Move(moveDir);
		transform.LookAt(transform.position);
    }
    
    /// <summary>
    /// Quadratic Bézier: (1-t)²p0 + 2t(1-t)p1 + t²p2, which gives p0 at t = 0 and p2 at t = 1. t is
    /// not clamped, so values above 1 extrapolate past p2.
    /// </summary>
    public Vector3 CalculateBezierPoint(Vector3 p0, Vector3 p1, Vector3 p2 , float t)
    {
        float u = 1 - t;
        return u * u * p0 + 2 * t * u * p1 + t * t * p2;
    }
	
	/// <summary>
	/// After death, slides the character 2 units back against its heading: -z when straight, -x
	/// when heading +x, +x when heading -x. Each frame it lerps 5 times deltaTime of the way and
	/// stops within 0.05; in a turning mode it does nothing.
	/// </summary>
	IEnumerator MoveBack() {
		float dist = 2.0f;
		if(moveStyle == MOVING_STRAIGHT){
			float temp = transform.position.z - dist;
			bool complete = false;
			while(!complete){
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, temp),5.0f * Time.deltaTime);
				if(transform.position.z - temp < 0.05f){
					complete = true;
				}
				yield return 0;
			}
		}else if(moveStyle == MOVING_RIGHT){
			float temp = transform.position.x - dist;
			bool complete = false;
			while(!complete){
				transform.position = Vector3.Lerp(transform.position,new Vector3(temp, transform.position.y, transform.position.z),5.0f * Time.deltaTime);
				if(transform.position.x - temp < 0.05f){
					complete = true;
				}
				yield return 0;
			}
		}else if(moveStyle == MOVING_LEFT){
			float temp = transform.position.x + dist;
			bool complete = false;
			while(!complete){
				transform.position = Vector3.Lerp(transform.position,new Vector3(temp, transform.position.y, transform.position.z),5.0f * Time.deltaTime);
				if(transform.position.x - temp > -0.05f){
					complete = true;
				}
				yield return 0;
			}
		}
		
		yield return 0;
	}
		
	/// <summary>
	/// One straight-travel step, with speed taken from GameAttribute and 8 higher during intro 2.
	/// On the ground the velocity is cleared, and Up starts a jump or dash for the form, arming a
	/// second jump when double jump is active. In the air, Down drops fast and Up uses the armed
	/// second jump once. The forward part is then rebuilt along the heading, gravity is applied,
	/// side bumps are checked, and the controller moves by (moveDir + direction) times deltaTime.
	/// </summary>
	void MoveForward() {
		speedMove = doIntro2Active ? GameAttribute.gameAttribute.speed + 8.0f : GameAttribute.gameAttribute.speed;
		if(characterController.isGrounded) {
			
			// Clearing moveDir while grounded stops gravity from piling up downward speed between
			// jumps.
			moveDir = Vector3.zero;
			
			if(directInput == DirectionInput.Up) {
				if(animal == Animal.Rabbit) {
					RabbitJump();
				} else if(animal == Animal.Deer) {
					DeerJump();
				} else {
					Dash();	
				}
				
				if(isDoubleJump) {
					jumpSecond = true;
				}
			}
		} else {
			
			if(directInput == DirectionInput.Down) {
				QuickGround();
			}
			
			if(directInput == DirectionInput.Up && jumpSecond) {
				
				JumpSeccond();
				jumpSecond = false;
			}
		}
	
		if(moveStyle == MOVING_STRAIGHT) {
			moveDir.z = 0.0f;
			// Only the heading axis is reset, so the vertical speed from a jump survives and
			// gravity lowers it a little each step. If gravity were 20, a rabbit jump's 6.5 upward
			// speed would turn into falling after about 0.33 seconds.
			moveDir += Vector3.forward * speedMove;
			moveDir.y -= gravity * Time.deltaTime;
			CheckSideCollisionStraight();
		} else if(moveStyle == MOVING_RIGHT) {
			moveDir.x = 0f;
			moveDir += Vector3.right * speedMove;
			moveDir.z = 0.0f;
			moveDir.y -= gravity * Time.deltaTime;
			CheckSideCollisionRight();
		} else if(moveStyle == MOVING_LEFT) {
			moveDir.x = 0f;
			moveDir += Vector3.left * speedMove;
			moveDir.z = 0.0f;
			moveDir.y -= gravity * Time.deltaTime;
			CheckSideCollisionLeft();
		}
		characterController.Move((moveDir + direction) * Time.deltaTime);
	}
	
	/// <summary>
	/// True after a side bump until the timer reaches one second or the character settles in its
	/// lane; while it is true, KeyInput and DirectionAngleInput take no new direction.
	/// </summary>
	bool checkSideCollision = false;

	/// <summary>
	/// Handles a side bump while changing lanes on a +z heading. A bump counts only when the
	/// controller's flags are exactly Sides or Sides plus Below. The lane change is reversed: from
	/// a side lane the target goes back to middle, and from middle it goes back to the side the
	/// character is still on. The camera shakes and checkSideCollision blocks new input.
	/// </summary>
	void CheckSideCollisionStraight() {
		if(positionStand == Position.Right) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {
				if(transform.position.x < posRightRef && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}

		if(positionStand == Position.Left) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {
				if(transform.position.x > posLeftRef && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}
		
		if(positionStand == Position.Middle) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {
				if(transform.position.x < posMiddleRef && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Left;
					checkSideCollision = true;
				} else if(transform.position.x > posMiddleRef && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Right;
					checkSideCollision = true;
				}
			}	
		}
		// The input lock ends here after one second, or earlier when a CheckLane method finds the
		// character settled in its lane.
		if(checkSideCollision) {
			countDeleyInput += Time.deltaTime;
			if(countDeleyInput >= 1.0f) {
				checkSideCollision = false;

				countDeleyInput = 0;
			}
		}
	}

	/// <summary>
	/// Same bump handling for a +x heading, where lanes lie on z, right is -z, and a 0.05 margin is
	/// used.
	/// </summary>
	void CheckSideCollisionRight() {
		if(positionStand == Position.Right) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {

				if(transform.position.z > posRightRef + 0.05f && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}

		if(positionStand == Position.Left) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {
				if(transform.position.z < posLeftRef - 0.05f && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;

					checkSideCollision = true;
				}
			}
		}
		
		if(positionStand == Position.Middle) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {

				if(transform.position.z > posMiddleRef + 0.05f && !checkSideCollision) {
						CameraFollow.instace.ActiveShake();
						positionStand = Position.Left;
					
					checkSideCollision = true;
				} else  if(transform.position.z < posMiddleRef - 0.05f && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Right;
					checkSideCollision = true;
				}
			}
		}
		if(checkSideCollision) {
			countDeleyInput += Time.deltaTime;
			if(countDeleyInput >= 1.0f) {
				checkSideCollision = false;
				countDeleyInput = 0;

			}
		}
	}

	/// <summary>
	/// Same bump handling for a -x heading, where right is +z.
	/// </summary>
	void CheckSideCollisionLeft() {
		if(positionStand == Position.Right) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {
				if(transform.position.z < posRightRef - 0.05f && !checkSideCollision) {
						CameraFollow.instace.ActiveShake();
						positionStand = Position.Middle;
					checkSideCollision = true;
				}
			}
		}

		if(positionStand == Position.Left) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {
				if(transform.position.z > posLeftRef + 0.05f && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Middle;

					checkSideCollision = true;
				}
			}
		}
		if(positionStand == Position.Middle) {
			if(characterController.collisionFlags == (CollisionFlags.Sides | CollisionFlags.Below) || characterController.collisionFlags == CollisionFlags.Sides) {

				if(transform.position.z < posMiddleRef - 0.05f && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Left;
					checkSideCollision = true;
				} else  if(transform.position.z > posMiddleRef + 0.05f && !checkSideCollision) {
					CameraFollow.instace.ActiveShake();
					positionStand = Position.Right;
					checkSideCollision = true;
				}
			}
		}
		
		if(checkSideCollision) {
			countDeleyInput += Time.deltaTime;
			if(countDeleyInput >= 1.0f) {
				checkSideCollision = false;
				countDeleyInput = 0;

			}
		}
	}

	/// <summary>
	/// Pushes vertical speed down by three jump values; used for the swipe-down drop and at the
	/// start of every wall turn.
	/// </summary>
	void QuickGround() {
		moveDir.y -= jumpValue * 3;
	}
	
	void Jump() {
		if(soundEnable == "true"){
			SoundManager.instance.PlayingSound("Jump");
		}
		
		RhinoAnim.SetBool("Dash",true);
		
		moveDir.y += jumpValue;
	}
	
	/// <summary>
	/// The rhino's Up action adds no vertical speed. It sets DashFlag, picks one of three dash
	/// animations with Random.Range(0, 3) + 1, which gives 1 to 3, and shows the dust effect until
	/// FixedUpdate sees the dash clip end.
	/// </summary>
	void Dash() {
		if(soundEnable == "true"){
			SoundManager.instance.PlayingSound("Jump");
		}
		
		DashFlag = true;
		int randss = UnityEngine.Random.Range(0,3)+1;
		if(randss==1)
		{
			RhinoAnim.SetBool("RightDash",false);
			RhinoAnim.SetBool("LeftDash",false);
			RhinoAnim.SetBool("FrontDash",true);
		}
		else if(randss==2)
		{
			RhinoAnim.SetBool("RightDash",false);
			RhinoAnim.SetBool("FrontDash",false);
			RhinoAnim.SetBool("LeftDash",true);
		}
		else if(randss==3)
		{
			RhinoAnim.SetBool("FrontDash",false);
			RhinoAnim.SetBool("LeftDash",false);
			RhinoAnim.SetBool("RightDash",true);
		}
		DustEffect.SetActive(true);
	}
	
	/// <summary>
	/// The rabbit's jump speed is a fixed 6.5 rather than jumpValue.
	/// </summary>
	void RabbitJump() {
		if(soundEnable == "true"){
			SoundManager.instance.PlayingSound("Jump");
		}
		
		RabbitAnim.SetBool("Jump",true);
		moveDir.y += (6.5f);
	}
	
	void DeerJump() {
		if(soundEnable == "true"){
			SoundManager.instance.PlayingSound("Jump");
		}
	
		DeerAnim.SetBool("Jump",true);
		moveDir.y += jumpValue;
	}
	
	/// <summary>
	/// Adds 1.15 jump values to the current vertical speed, which may already be falling, so the
	/// height of a second jump depends on when it is used.
	/// </summary>
	void JumpSeccond() {
		moveDir.y += jumpValue * 1.15f;
	}
	
	/// <summary>
	/// Plays the left-turn animation and cry for the current form; the turn path itself comes from
	/// WallCollision. TurnRight does the same for the right side.
	/// </summary>
	void TurnLeft() {
		if(animal == Animal.Rabbit) {
			RabbitAnim.SetBool("Left",true);
			if(soundEnable == "true"){
				SoundManager.instance.PlayingSound("rabbit sound");
			}
		} else if(animal == Animal.Deer) {
			DeerAnim.SetBool("Left",true);
			if(soundEnable == "true"){
				SoundManager.instance.PlayingSound("deer");
			}
		} else {
			RhinoAnim.SetBool("Left",true);
			if(soundEnable == "true"){
				SoundManager.instance.PlayingSound("Rhaino");
			}
		}
	}
	
	void TurnRight() {
		if(animal == Animal.Rabbit) {
			RabbitAnim.SetBool("Right",true);
			if(soundEnable == "true"){
				SoundManager.instance.PlayingSound("rabbit sound");
			}
		} else if(animal == Animal.Deer) {
			DeerAnim.SetBool("Right",true);
			if(soundEnable == "true"){
				SoundManager.instance.PlayingSound("deer");
			}
		} else {
			RhinoAnim.SetBool("Right",true);
			if(soundEnable == "true"){
				SoundManager.instance.PlayingSound("Rhaino");
			}
		}
	}
	
	/// <summary>
	/// Plays the death animation and blood effect for the current form, with the effect 1 unit
	/// above the model, then stores each form's distance truncated to an integer.
	/// </summary>
	void Dead() {
		if(animal == Animal.Rabbit) {
			RabbitAnim.SetBool("Jump",false);
			RabbitAnim.SetBool("Dead",true);
			go =(GameObject)Instantiate(RabbitBloodEffect,new Vector3(RABBIT.transform.position.x,RABBIT.transform.position.y+1.0f,RABBIT.transform.position.z),Quaternion.identity);
		} else if(animal == Animal.Deer) {
			DeerAnim.SetBool("Jump",false);
			DeerAnim.SetBool("Dead",true);
			go =(GameObject)Instantiate(DeerBloodEffect,new Vector3(DEER.transform.position.x,DEER.transform.position.y+1.0f,DEER.transform.position.z),Quaternion.identity);
		} else {
			RhinoAnim.SetBool("FrontDash",false);
			RhinoAnim.SetBool("LeftDash",false);
			RhinoAnim.SetBool("RightDash",false);
			RhinoAnim.SetBool("Dead",true);
			go =(GameObject)Instantiate(RhinoBloodEffect,new Vector3(RHINO.transform.position.x,RHINO.transform.position.y+1.0f,RHINO.transform.position.z),Quaternion.identity);
			
		}
		gameDb.setDeerDistance((int)GameAttribute.gameAttribute.deerDistance);
		gameDb.setRabbitDistance((int)GameAttribute.gameAttribute.rabbitDistance);
		gameDb.setRhinoDistance((int)GameAttribute.gameAttribute.rhinoDistance);

	}
	
	/// <summary>
	/// Lane-change animation for the deer and rabbit; the step sound plays for every form.
	/// </summary>
	void LeftJump() {
		if(animal == Animal.Deer) {
			DeerAnim.SetBool("LeftJump",true);
		} else if(animal == Animal.Rabbit) {
			RabbitAnim.SetBool("LR_Jump",true);
		}
		if(soundEnable == "true"){
			SoundManager.instance.PlayingSound("Step");
		}
	}
	
	void RightJump() {
		if(animal == Animal.Deer) {
			DeerAnim.SetBool("RightJump",true);
		} else if(animal == Animal.Rabbit) {
			RabbitAnim.SetBool("LR_Jump",true);
		}
		if(soundEnable == "true"){
			SoundManager.instance.PlayingSound("Step");
		}
	}
	
	/// <summary>
	/// Animator bools serve as one-shot triggers: when the state a bool starts is more than 95%
	/// through, the bool is cleared so the clip does not replay. Only the Animator of the current
	/// form is checked, and the end of a rhino dash also hides the dust and clears DashFlag.
	/// </summary>
	void FixedUpdate () { 
	    if(animal == Animal.Deer) {
	    	currentBaseState = DeerAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.nameHash == RightState) {
				if(currentBaseState.normalizedTime > 0.95f) {
					DeerAnim.SetBool("Right",false);
				}
			} else if(currentBaseState.nameHash == LeftState) {
				if(currentBaseState.normalizedTime > 0.95f) {
					DeerAnim.SetBool("Left",false);
				}
			}else if(currentBaseState.nameHash == JumpState){
				if(currentBaseState.normalizedTime > 0.95f) {
					DeerAnim.SetBool("Jump",false);
				}
			}else if(currentBaseState.nameHash == LeftJumpState){
				if(currentBaseState.normalizedTime > 0.95f) {
					DeerAnim.SetBool("LeftJump",false);
				}
			}else if(currentBaseState.nameHash == RightJumpState){
				if(currentBaseState.normalizedTime > 0.95f) {
					DeerAnim.SetBool("RightJump",false);
				}
			}else if(currentBaseState.nameHash == DeadState) {
				if(currentBaseState.normalizedTime > 0.95f) {
				}
			}			
	    } else if(animal == Animal.Rabbit) {
	    	currentBaseState = RabbitAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.nameHash == RightState) {
				if(currentBaseState.normalizedTime > 0.95f) {
					RabbitAnim.SetBool("Right",false);
				}
			} else if(currentBaseState.nameHash == LeftState) {
				if(currentBaseState.normalizedTime > 0.95f) {
					RabbitAnim.SetBool("Left",false);
				}
			}else if(currentBaseState.nameHash == JumpState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RabbitAnim.SetBool("Jump",false);
				}
			}else if(currentBaseState.nameHash == LRJumpState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RabbitAnim.SetBool("LR_Jump",false);
				}
			}else if(currentBaseState.nameHash == DeadState) {
				if(currentBaseState.normalizedTime > 0.95f) {
				}
			}			
	    } else if(animal == Animal.Rhino) {
	    	currentBaseState = RhinoAnim.GetCurrentAnimatorStateInfo(0);
			if(currentBaseState.nameHash == RightState) {
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("Right",false);
				}
			} else if(currentBaseState.nameHash == LeftState) {
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("Left",false);
				}
			}else if(currentBaseState.nameHash == DashState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("Dash",false);
					DustEffect.SetActive(false);
					DashFlag = false;
				}
			}else if(currentBaseState.nameHash == LRDashState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("LRDash",false);
					DustEffect.SetActive(false);
					DashFlag = false;
				}
			}else if(currentBaseState.nameHash == FrontDashState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("FrontDash",false);
					DustEffect.SetActive(false);
					DashFlag = false;
				}
			}else if(currentBaseState.nameHash == LeftDashState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("LeftDash",false);
					DustEffect.SetActive(false);
					DashFlag = false;
				}
			}else if(currentBaseState.nameHash == RightDashState){
				if(currentBaseState.normalizedTime > 0.95f) {
					RhinoAnim.SetBool("RightDash",false);
					DustEffect.SetActive(false);
					DashFlag = false;
				}
			}else if(currentBaseState.nameHash == DeadState) {
				if(currentBaseState.normalizedTime > 0.95f) {
		            RhinoDustEffect.SetActive(false);
				}
			}			
	    }
	}
	
	/// <summary>
	/// Lane logic for a +z heading, where lanes lie on x. A Left or Right command moves the target
	/// one lane, with the jump animation only on the ground; a command past an outer lane is
	/// ignored. Steering sets direction to 6 units per second toward the target, with a Lerp factor
	/// of 500 times deltaTime that Vector3.Lerp clamps to 1. Within 0.05 of the middle lane, or at
	/// or past a side lane, steering stops, the bump lock is cleared, and the position eases onto
	/// the exact lane value.
	/// </summary>
	void CheckLaneStraight() {
		if(positionStand == Position.Middle) {
			
			if(directInput == DirectionInput.Right) {
				if(characterController.isGrounded) {
					RightJump();
				}
				positionStand = Position.Right;

			} else if(directInput == DirectionInput.Left) {
				if(characterController.isGrounded) {
					LeftJump();
				}
				positionStand = Position.Left;
			}
			
				// From the right lane at x = 1.75, this branch steers left at 6 units per second
				// and reaches the middle in about 0.29 seconds.
				if(transform.position.x > posMiddleRef + 0.05f) {
				direction = Vector3.Lerp(direction,Vector3.left * 6, Time.deltaTime * 500f);
			} else if(transform.position.x < posMiddleRef - 0.05f) {
				direction = Vector3.Lerp(direction,Vector3.right * 6, Time.deltaTime * 500f);
			} else {
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position,new Vector3(posMiddleRef, transform.position.y, transform.position.z),6*Time.deltaTime);
			}
			
		} else if(positionStand == Position.Left) {
			
			if(directInput == DirectionInput.Right) {
				if(characterController.isGrounded) {
					RightJump();
				}
				positionStand = Position.Middle;
			}
			
			
			if(transform.position.x > posLeftRef) {
				direction = Vector3.Lerp(direction,Vector3.left * 6, Time.deltaTime * 500f);
			} else {
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position,new Vector3(posLeftRef, transform.position.y, transform.position.z),6*Time.deltaTime);
			}
			
		} else if(positionStand == Position.Right) {
			
			if(directInput == DirectionInput.Left) {
				if(characterController.isGrounded) {
					LeftJump();
				}
				positionStand = Position.Middle;
			}
			
			if(transform.position.x < posRightRef) {
				direction = Vector3.Lerp(direction,Vector3.right * 6, Time.deltaTime * 500f);
			} else {
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position,new Vector3(posRightRef, transform.position.y, transform.position.z),6*Time.deltaTime);
			}
			
		}
		if(directInput == DirectionInput.Down) {
			
		
		}
	}
	
	/// <summary>
	/// Lane logic for a +x heading, where lanes lie on z and right is -z, so moving right means
	/// steering along back.
	/// </summary>
	void CheckLaneRight() {
		if(positionStand == Position.Middle) {
			
			if(directInput == DirectionInput.Right) {
				if(characterController.isGrounded) {
					RightJump();
				}
				positionStand = Position.Right;
			} else if(directInput == DirectionInput.Left) {
				if(characterController.isGrounded) {
					LeftJump();
				}
				positionStand = Position.Left;
			}
			
			if(transform.position.z > posMiddleRef + 0.05f) {
				direction = Vector3.Lerp(direction,Vector3.back * 6, Time.deltaTime * 500f);
			} else if(transform.position.z < posMiddleRef - 0.05f) {
				direction = Vector3.Lerp(direction,Vector3.forward * 6, Time.deltaTime * 500f);;
			} else {
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, posMiddleRef),6*Time.deltaTime);
			}
			
		} else if(positionStand == Position.Left) {
			
			if(directInput == DirectionInput.Right) {
				if(characterController.isGrounded) {
					RightJump();
				}
				positionStand = Position.Middle;
			}
			
			
			if(transform.position.z < posLeftRef) {
				direction = Vector3.Lerp(direction,Vector3.forward * 6, Time.deltaTime * 500f);
			} else {
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, posLeftRef),6*Time.deltaTime);
			}	

		} else if(positionStand == Position.Right) {
			
			if(directInput == DirectionInput.Left) {
				if(characterController.isGrounded) {
					LeftJump();
				}
				positionStand = Position.Middle;
			}
			
			if(transform.position.z > posRightRef) {
				direction = Vector3.Lerp(direction,Vector3.back * 6, Time.deltaTime * 500f);
			} else {
				checkSideCollision = false;
				direction = Vector3.zero;
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, posRightRef),6*Time.deltaTime);
			}
			
		}	
		if(directInput == DirectionInput.Down) {
			
		}
	}
	
	/// <summary>
	/// Lane logic for a -x heading, where right is +z, so moving right means steering forward.
	/// </summary>
	void CheckLaneLeft() {
		if(positionStand == Position.Middle) {
			if(directInput == DirectionInput.Right) {
				if(characterController.isGrounded) {
					RightJump();
				}
				positionStand = Position.Right;
			} else if(directInput == DirectionInput.Left) {
				if(characterController.isGrounded) {
					LeftJump();
				}				
				positionStand = Position.Left;
			}
			
			if(transform.position.z > posMiddleRef + 0.05f) {
				
				direction = Vector3.Lerp(direction,Vector3.back * 6, Time.deltaTime * 500f);
			} else if(transform.position.z < posMiddleRef - 0.05f) {
				direction = Vector3.Lerp(direction,Vector3.forward * 6, Time.deltaTime * 500f);;
			} else {
				direction = Vector3.zero;
				checkSideCollision = false;
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, posMiddleRef ),6*Time.deltaTime);
				
			}
			
		} else if(positionStand == Position.Left) {
			
			if(directInput == DirectionInput.Right) {
				if(characterController.isGrounded) {
					RightJump();
				}
				positionStand = Position.Middle;
			}
			
			if(transform.position.z > posLeftRef) {
				direction = Vector3.Lerp(direction,Vector3.back * 6, Time.deltaTime * 500f);
			} else {
				checkSideCollision = false;
				direction = Vector3.zero;
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, posLeftRef ),6*Time.deltaTime);
			}		
		} else if(positionStand == Position.Right) {
			
			if(directInput == DirectionInput.Left) {
				if(characterController.isGrounded) {
					LeftJump();
				}
				positionStand = Position.Middle;
			}
			
			
			if(transform.position.z < posRightRef) {
				direction = Vector3.Lerp(direction,Vector3.forward * 6, Time.deltaTime * 500f);
			} else {
				checkSideCollision = false;
				direction = Vector3.zero;
				transform.position = Vector3.Lerp(transform.position,new Vector3(transform.position.x, transform.position.y, posRightRef),6*Time.deltaTime);
			}
			
		}
		if(directInput == DirectionInput.Down) {
			
		}
	}
		
	

	/// <summary>
	/// Any key press arms input. While armed and not locked by a side bump, the first of a, d, w or
	/// s held becomes the command and disarms. On the next frame the else branch clears the
	/// command, so each press acts for one frame.
	/// </summary>
	void KeyInput() {
		if (Input.anyKeyDown) {
			activeInput = true;
			mouseDown = true;
		}

		if (activeInput && !checkSideCollision && mouseDown) {
			if(Input.GetKey("a")) {
				directInput = DirectionInput.Left;
				activeInput = false;
			} else if(Input.GetKey("d")) {
				directInput = DirectionInput.Right;
				activeInput = false;		
			} else if(Input.GetKey("w")) {
				directInput = DirectionInput.Up;
				activeInput = false;
			} else if(Input.GetKey("s")) {
				directInput = DirectionInput.Down;
				activeInput = false;
			}
		}else {
			directInput = DirectionInput.Null;
			mouseDown = false;
		}
		
	}
	
	void TouchInput() {
		
		
		if(moveStyle == TURNING_LEFT || moveStyle == TURNING_RIGHT) {
			activeInput = false;
			directInput = DirectionInput.Null;
			return;
		}
		if(Input.GetMouseButtonDown(0)) {
			currentPos = Input.mousePosition;
			activeInput = true;
		}
		if(Input.GetMouseButton(0) && !checkSideCollision) {
			if(activeInput) {
				if(Input.mousePosition.x - currentPos.x > 40.0f) {//left-right
					directInput = DirectionInput.Right;
					activeInput = false;
				} else if(Input.mousePosition.x - currentPos.x < -40.0f) {
					directInput = DirectionInput.Left;
					activeInput = false;
				} else if(Input.mousePosition.y - currentPos.y > 40.0f) {//up-down 
					directInput = DirectionInput.Up;
					activeInput = false;
				} else if(Input.mousePosition.y - currentPos.y < -40.0f) {
					directInput = DirectionInput.Down;
					activeInput = false;
				}
			} else {
				directInput = DirectionInput.Null;
				
			}			
		}
		
		if(Input.GetMouseButtonUp(0)) {
			directInput = DirectionInput.Null;
		}
		currentPos = Input.mousePosition;
		
	}
	
	/// <summary>
	/// Clears any pending command and arming; a finished turn calls this so input from the curve
	/// does not act on the new heading.
	/// </summary>
	void resetInput() {
		directInput = DirectionInput.Null;
		activeInput = false;
		mouseDown = false;
	}
	
	/// <summary>
	/// Swipe reading: a press stores its start point and arms input. While held, armed and not
	/// locked, a drag of over 20 pixels sideways is classed by the angle from
	/// CalculateAngle.GetAngle, split at ±45, into Right, Up or Down for rightward drags and Left,
	/// Down or Up for leftward ones. Smaller sideways drags with over 20 pixels up or down use the
	/// sign of the sideways movement; with none at all, no command is set. The command then stays
	/// until release.
	/// </summary>
	void DirectionAngleInput() {

		if (Input.GetMouseButtonDown(0)) {
			currentPos = Input.mousePosition;
			activeInput = true;
			mouseDown = true;
		}
		
		if(Input.GetMouseButton(0) && !checkSideCollision && mouseDown && activeInput) {
			float angle = CalculateAngle.GetAngle(currentPos,Input.mousePosition);
			if((Input.mousePosition.x - currentPos.x) > 20.0f) {
				
				if(angle < 45.0f && angle > -45.0f) {
					directInput = DirectionInput.Right;
					activeInput = false;
				} else if(angle >= 45.0f) {
					directInput = DirectionInput.Up;
					activeInput = false;
				} else if(angle <= -45.0f) {
					directInput = DirectionInput.Down;
					activeInput = false;
				}

			} else if((Input.mousePosition.x - currentPos.x) < -20.0f) {
				if(angle < 45.0f && angle > -45.0f) {
					directInput = DirectionInput.Left;
					activeInput = false;
				} else if(angle >= 45.0f) {
					directInput = DirectionInput.Down;
					activeInput = false;
				} else if(angle <= -45.0f) {
					directInput = DirectionInput.Up;
					activeInput = false;
				}
			} else if((Input.mousePosition.y - currentPos.y) > 20.0f) {
				
				if((Input.mousePosition.x - currentPos.x) > 0.0f) {
					if(angle > 45.0f && angle <= 90.0f) {
						directInput = DirectionInput.Up;
						activeInput = false;
					} else if(angle <= 45.0f && angle >= -45.0f) {
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				} else if((Input.mousePosition.x - currentPos.x) < 0.0f) {
					if(angle < -45.0f && angle >= -89.0f) {
						directInput = DirectionInput.Up;
						activeInput = false;
					} else if(angle >= -45.0f) {
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			} else if((Input.mousePosition.y - currentPos.y) < -20.0f) {
				
				if((Input.mousePosition.x - currentPos.x) > 0.0f) {
					if(angle > -89.0f && angle < -45.0f) {
						directInput = DirectionInput.Down;
						activeInput = false;
					} else if(angle >= -45.0f) {
						directInput = DirectionInput.Right;
						activeInput = false;
					}
				} else if((Input.mousePosition.x - currentPos.x) < 0.0f) {
					if(angle > 45.0f && angle < 89.0f) {
						directInput = DirectionInput.Down;
						activeInput = false;
					} else if(angle <= 45.0f) {
						directInput = DirectionInput.Left;
						activeInput = false;
					}
				}
			}	

			// While CameraFollow reports the waterfall look, sideways swipes become Up.
			if(CameraFollow.instace.lookWF){
				if(directInput == DirectionInput.Right || directInput == DirectionInput.Left){
					directInput = DirectionInput.Up;
				}
			}
		}	
		
		// Releasing clears the command and the arming.
		if(Input.GetMouseButtonUp(0)) {
			directInput = DirectionInput.Null;
			activeInput = false;
			mouseDown = false;
		}
	}
	
	/// <summary>
	/// Restarts the sprint countdown by name so a new sprint replaces the time left, then sets the
	/// speed and shows the magnet.
	/// </summary>
	public void Sprint(float speed,float time) {
		StopCoroutine("CancelSprint");
		GameAttribute.gameAttribute.PowerUpActive = true;
		GameAttribute.gameAttribute.speed = speed;
		magnet.SetActive(true);
		timeSprint=time;


		StartCoroutine("CancelSprint");
	}
	
	/// <summary>
	/// The countdown runs only while the character is past z = 0. In the last two seconds, every
	/// frame, the character is set back to the rabbit with vehicles and shields hidden and dash
	/// cleared. Afterwards speed returns to starterSpeed plus speedAdd for each of countAddSpeed +
	/// 1 steps; with values 10, 2 and 0.5 that gives 11.5.
	/// </summary>
	IEnumerator CancelSprint() {
		while(timeSprint > 0f) {
			if(transform.position.z > 0.0f){
				timeSprint-=1.0f*Time.deltaTime;
			}
			
			if(timeSprint <= 2f)
			{
				GameAttribute.gameAttribute.setNoHurdleStrip=true;
				RABBIT.SetActive(true);
				RHINO.SetActive(false);
				DEER.SetActive(false);
				RABBITCAR.SetActive(false);
				DEERCAR.SetActive(false);
				RHINOCAR.SetActive(false);
				RabbitShield.SetActive(false);
				DeerShield.SetActive(false);
				RhinoShield.SetActive(false);
				animal = Animal.Rabbit;
				PowerUpManager.instance.Reset();
				DashFlag = false;
			}
			yield return 0;
		}
		
		GameAttribute.gameAttribute.startupps = false;
		
		int i = 0;
		GameAttribute.gameAttribute.PowerUpActive = false;
		HeadStartActive = false;
		magnet.SetActive(false);
		GameAttribute.gameAttribute.speed = (GameAttribute.gameAttribute.starterSpeed);
		while(i < GameController.instace.countAddSpeed + 1) 
		{
			GameAttribute.gameAttribute.speed += (GameController.instace.speedAdd);
			i++;
		}
		PowerUpManager.instance.Reset();
	}

	/// <summary>
	/// Uses one head start: shows the vehicle for the current form, stores the reduced count, and
	/// sprints at 16 for 30 seconds.
	/// </summary>
	public void headStart() {
		if(animal == Animal.Rabbit) {
			RABBIT.SetActive(false);
			RHINO.SetActive (false);
			DEER.SetActive (false);
			RABBITCAR.SetActive (true);
			DEERCAR.SetActive (false);
			RHINOCAR.SetActive (false);
		} else if (animal == Animal.Deer) {
			RABBIT.SetActive(false);
			RHINO.SetActive (false);
			DEER.SetActive (false);
			RABBITCAR.SetActive (false);
			DEERCAR.SetActive (true);
			RHINOCAR.SetActive (false);
		} else if (animal == Animal.Rhino) {
			RABBIT.SetActive(false);
			RHINO.SetActive (false);
			DEER.SetActive (false);
			RABBITCAR.SetActive (false);
			DEERCAR.SetActive (false);
			RHINOCAR.SetActive (true);
		}
		GameControl.gc.headstartCount -= 1;
		gameDb.setHeadstartBoost(GameControl.gc.headstartCount);
		HeadStartActive = true;
		Sprint (16f,30f);
		if (BgWorld.instance.currlevel == 29) {
		}
	}
	
	/// <summary>
	/// Shows the auto-transform objects, sets speed 15, and runs the countdown in timeMagnet.
	/// </summary>
	public void AutoTransform(float time) {
		StopCoroutine("CancleAutoTransform");
		autoTransform.SetActive(true);

		RabbitAuto.SetActive(true);
		DeerAuto.SetActive(true);
		RhinoAuto.SetActive(true);
		timeMagnet = time;
		GameAttribute.gameAttribute.speed = 15.0f;
		GameAttribute.gameAttribute.PowerUpActive = true;

		if(BgWorld.instance.currlevel == 4) {
		}
		StartCoroutine("CancleAutoTransform");
	}
	
	/// <summary>
	/// The auto objects hide for the last two seconds. At the end, speed returns to starterSpeed
	/// and timeSprint is zeroed as well.
	/// </summary>
	IEnumerator CancleAutoTransform() {
		while(timeMagnet > 0f) {
			timeMagnet-=1.0f*Time.deltaTime;
			
			if(timeMagnet <= 2f)
			{
				RabbitAuto.SetActive(false);
				DeerAuto.SetActive(false);
				RhinoAuto.SetActive(false);
			}
			
			yield return 0;
		}
		GameAttribute.gameAttribute.speed = GameAttribute.gameAttribute.starterSpeed;
		autoTransform.SetActive(false);
	
		instace.timeSprint = 0.0f;
		GameAttribute.gameAttribute.PowerUpActive = false;
		PowerUpManager.instance.Reset();
		
	}
	
	/// <summary>
	/// The new speed is 3 below the argument, so SlowSpeed(12, 10) runs at 9 for 10 seconds.
	/// </summary>
	public void SlowSpeed(float speed,float time) {
		StopCoroutine("CancelSlowSpeed");
		GameAttribute.gameAttribute.PowerUpActive = true;
		GameAttribute.gameAttribute.speed = speed - 3;
		if(BgWorld.instance.currlevel == 4) {
		} else if(BgWorld.instance.currlevel == 15) {
		} else if(BgWorld.instance.currlevel == 20) {
		}
		timeJump=time;
		StartCoroutine("CancelSlowSpeed");
		
	}
	
	/// <summary>
	/// Slow visuals and slowSpeedActive stay on for the whole countdown; at its end, speed is
	/// restored the same way as in CancelSprint.
	/// </summary>
	IEnumerator CancelSlowSpeed() {
		rabbitSlowPowerUp.SetActive(true);
		deerSlowPowerUp.SetActive(true);
		rhinoSlowPowerUp.SetActive(true);
		slowSpeedActive = true;
		while(timeJump > 0f) {
			timeJump-=1.0f*Time.deltaTime;
			yield return 0;
		}
		GameAttribute.gameAttribute.startupps = false;
		GameAttribute.gameAttribute.PowerUpActive = false;
		int i = 0;
		GameAttribute.gameAttribute.speed = (GameAttribute.gameAttribute.starterSpeed);
		while(i < GameController.instace.countAddSpeed+1) 
		{
			GameAttribute.gameAttribute.speed += GameController.instace.speedAdd;
			i++;
		}
		slowSpeedActive = false;
		rabbitSlowPowerUp.SetActive(false);
		deerSlowPowerUp.SetActive(false);
		rhinoSlowPowerUp.SetActive(false);
		PowerUpManager.instance.Reset();
	}
	
	/// <summary>
	/// Shows the vehicle for the current form, then switches the form to rhino with a dash and
	/// sprints at 16 for 30 seconds.
	/// </summary>
	public void NutroPower() {
		if(animal == Animal.Rabbit) {
			RABBIT.SetActive(false);
			RHINO.SetActive (false);
			DEER.SetActive (false);
			RABBITCAR.SetActive (true);
			DEERCAR.SetActive (false);
			RHINOCAR.SetActive (false);
		} else if (animal == Animal.Deer) {
			RABBIT.SetActive(false);
			RHINO.SetActive (false);
			DEER.SetActive (false);
			RABBITCAR.SetActive (false);
			DEERCAR.SetActive (true);
			RHINOCAR.SetActive (false);
		} else if (animal == Animal.Rhino) {
			RABBIT.SetActive(false);
			RHINO.SetActive (false);
			DEER.SetActive (false);
			RABBITCAR.SetActive (false);
			DEERCAR.SetActive (false);
			RHINOCAR.SetActive (true);
		}

		animal = Animal.Rhino;
		DashFlag = true;
		HeadStartActive = true;
		Sprint(16f,30f);
		if(BgWorld.instance.currlevel == 4) {
		} else if(BgWorld.instance.currlevel == 16) {
		}
	}
	
	/// <summary>
	/// Shows all three shields, turns dash on, and sprints at 15 for 30 seconds; CancelSprint hides
	/// the shields in its last two seconds.
	/// </summary>
	public void ShieldPower() {
		
		if(animal == Animal.Rabbit) {
		} else if (animal == Animal.Deer) {
		} else if (animal == Animal.Rhino) {
		}
		RabbitShield.SetActive(true);
		DeerShield.SetActive(true);
		RhinoShield.SetActive(true);
		DashFlag = true;
		Sprint(15f, 30f);
		if(BgWorld.instance.currlevel == 4) {
		}
	}
	
	/// <summary>
	/// Restarts the magnet countdown by name; the magnet hides when the countdown runs out.
	/// </summary>
	public void Magnet(float time) {
		StopCoroutine("CancleMagnet");
		
		magnet.SetActive(true);
		timeMagnet=time;
		StartCoroutine("CancleMagnet");
		
	}
	
	IEnumerator CancleMagnet() {
		while(timeMagnet > 0f) {
			timeMagnet-=1.0f*Time.deltaTime;
			yield return 0;
		}
		magnet.SetActive(false);
		PowerUpManager.instance.Reset();
	}
	
	/// <summary>
	/// Turns on the double jump that MoveForward arms on each grounded jump, until timeJump runs
	/// down.
	/// </summary>
	public void JumpDouble(float time) {
		StopCoroutine("CancleJumpDouble");
		isDoubleJump = true;
		timeJump=time;
		StartCoroutine(CancleJumpDouble());
		
	}
	
	IEnumerator CancleJumpDouble() {

		while(timeJump > 0f) {
			timeJump-=1.0f*Time.deltaTime;
			yield return 0;
		}
		// The shared doubleJump flag in GameAttribute is cleared together with the local one.
		GameAttribute.gameAttribute.doubleJump = false;
		isDoubleJump = false;
	}
	
	/// <summary>
	/// Sets isMultiply until timeMultiply runs down.
	/// </summary>
	public void Multiply(float time) {
		StopCoroutine("CancleMultiply");
		isMultiply = true;
		timeMultiply=time;
		StartCoroutine(CancleMultiply());
		
	}
	
	IEnumerator CancleMultiply() {
		while(timeMultiply > 0f) {
			timeMultiply-=1.0f*Time.deltaTime;
			yield return 0;
		}
		isMultiply = false;
	}
}
