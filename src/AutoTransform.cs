/*
 * Reacts to trigger contacts by reading the other collider's tag and calling into the shared
 * Controller.instace object. Hazard and item tags reset timeSprint to 1 before they act. Food and
 * animal tags switch the player's form. Rhino tags also set DashFlag and pass the collider on.
 */
using UnityEngine;

public class AutoTransform : MonoBehaviour
{

	void Start ()
	{
	}

	void OnTriggerEnter (Collider col)
	{
		// The tag is logged on every contact, even when no branch below matches.
		print ("Auto Col tag==" + col.tag);
		// Tags are checked in order, and only the first match runs.
		if (col.tag == "Herofall") {
			Controller.instace.timeSprint = 1;
			Controller.instace.HitObstacle ();
		} else if (col.tag == "RhinoOnly") {
			Controller.instace.RhinoTransform ();
			Controller.instace.DashFlag = true;
			Controller.instace.RhinoOnly (col);
		} else if (col.tag == "Item") {
			Controller.instace.timeSprint = 1;
			col.GetComponent<Item>().ItemGet (col);
		} else if (col.tag == "RabbitFood") {
			Controller.instace.RabbitTransform ();
		} else if (col.tag == "DeerFood") {
			Controller.instace.DeerTransform ();
		} else if (col.tag == "RhinoFood") {
			Controller.instace.RhinoTransform ();
		} else if (col.tag == "Rabbit") {
			Controller.instace.RabbitTransform ();
		} else if (col.tag == "RabbitRhino") {
			Controller.instace.RabbitTransform ();
		} else if (col.tag == "Rhino") {
			Controller.instace.RhinoTransform ();
			Controller.instace.DashFlag = true;
			Controller.instace.Rhino (col);
		} else if (col.tag == "deerhinoFallBGE1" || col.tag == "deerhinoFallBGE2") {
			Controller.instace.RabbitTransform ();
		} else if (col.tag == "deerabitFallBGE") {
			Controller.instace.RhinoTransform ();
		} else if (col.tag == "deerRhinoRabitFallBGE" || col.tag == "wallcolliderMiddle") {
		}
	}

	void Update ()
	{
	}
}
