/*
 * The level screen: EventControl (Back, Next and the tutorial toggle, whose change calls Tutorial as
 * the editor wired it), starManager with the three stars and the three missions' two marks each,
 * on (activate) and off (deActivate), infoSlide following the final level over three pages, the
 * map's hero (hoMove) that LevelCam follows, and levenSceneClick.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static class LevelScene
	{
		[Scene ("LevelScene", 5)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			EventControl events = Kit.Add<EventControl> ("EventControl");
			events.Back = Kit.Button ("Back", canvas, "Back");
			events.Next = Kit.Button ("Next", canvas, "Next");
			events.TutorialBut = Kit.Toggle ("Tutorial", canvas);
			events.TutorialBut.onValueChanged.AddListener (on => events.Tutorial ());

			starManager stars = Kit.Add<starManager> ("starManager");
			string[] marks = { "Star3", "Star2", "Star1", "Mission1", "Mission1Text", "Mission2", "Mission2Text", "Mission3", "Mission3Text" };
			stars.activate = new GameObject[marks.Length];
			stars.deActivate = new GameObject[marks.Length];
			for (int i = 0; i < marks.Length; i++) {
				stars.activate[i] = Kit.Image (marks[i] + "On", canvas).gameObject;
				stars.deActivate[i] = Kit.Image (marks[i] + "Off", canvas).gameObject;
			}

			infoSlide slide = Kit.Add<infoSlide> ("infoSlide");
			slide.infoScreen = true;
			slide.speed = 0.5f;
			slide.character = new Image[3];
			for (int p = 0; p < 3; p++) slide.character[p] = Kit.Image ("Levels" + (p * 10 + 1) + "-" + (p * 10 + 10), canvas);

			GameObject hero = Kit.Obj ("hero");
			hero.AddComponent<hoMove> ();
			GameObject cam = Kit.Obj ("LevelCam");
			cam.AddComponent<Camera> ();
			cam.AddComponent<LevelCam> ().target = hero.transform;
			Kit.Add<levenSceneClick> ("levenSceneClick");
		}
	}
}
