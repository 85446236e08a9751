/*
 * Runs a tutorial screen whose toggle is stored through GameData as the text "true" or "false".
 * Back and Escape both load LevelScene. Next records MyGamePlay as the target and then loads
 * LoadScene.
 */
using UnityEngine;
using UnityEngine.UI;

public class EventControl : MonoBehaviour {

	public Button Back;
	public Button Next;

	public Toggle TutorialBut;

	void Start()
	{
		Back.onClick.AddListener(delegate { BackFunc(); });
		Next.onClick.AddListener(delegate { NextFunc(); });

		if(GameData.LoadTutorial().Equals("false")){
			TutorialBut.isOn = false;
		}
		// A blank saved value is stored as "true". The toggle is switched off only for an explicit
		// "false".
		if(GameData.LoadTutorial().Equals(string.Empty)){
			GameData.SaveTutorial("true");
		}
	}

	public void Tutorial()
	{
		// ToLower turns the bool into "true" or "false", the exact text that Start compares
		// against.
		GameData.SaveTutorial(TutorialBut.isOn.ToString().ToLower());
	}

	void BackFunc()
	{
		Application.LoadLevel("LevelScene");
	}

	void NextFunc()
	{
		gameDb.SetLoadScene("MyGamePlay");
		Application.LoadLevel("LoadScene");
	}


	void Update(){
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("LevelScene");
		}
	}


}
