/*
 * Routes each trigger the rhino touches to Controller by its tag. A single else-if chain picks at
 * most one reaction, such as an obstacle hit, a food pickup, an animal-specific zone or a tunnel
 * type. Whatever the tag, the achievement and mission counters are then updated with the same
 * collider.
 */
using UnityEngine;

public class RhinoCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider col) {
		if(col.tag == "Herofall") {
			Controller.instace.HitObstacle ();
		}
		else if(col.tag == "RhinoOnly")
		{
			Controller.instace.RhinoOnly(col);
		}
		else if(col.tag == "Item")
		{
			col.GetComponent<Item>().ItemGet(col);
		}
		else if(col.tag == "RabbitFood" || col.tag == "DeerFood" || col.tag == "RhinoFood")
		{
			Controller.instace.HitCoin(col.transform);
		}
		else if(col.tag == "Rabbit")
		{
			Controller.instace.Rabbit();
		}
		else if(col.tag == "RabbitRhino")
		{
			Controller.instace.RabbitRhino (col);
		
		}
		else if(col.tag == "rhinoRabbitNew")
		{
			Controller.instace.RabbitRhinoNew (col);
			
		}
		else if(col.tag == "Rhino")
		{

			Controller.instace.Rhino (col);
		}
		else if(col.tag == "tunnel")
		{
			// Tunnel kinds are passed as 0 for tunnel, 1 for longtunnels and 2 for cavetunnel;
			// deerhinoFallBGE also passes 1.
			Controller.instace.Tunnel (0);
		}
		else if(col.tag == "longtunnels")
		{
			Controller.instace.Tunnel (1);
		}
		else if(col.tag == "cavetunnel")
		{
			Controller.instace.Tunnel (2);
		}
		else if(col.tag == "deerhinoFallBGE")
		{

			Controller.instace.Tunnel (1);
		}
		else if(col.tag == "deerhinoFallBGE1")
		{
			
			
			Controller.instace.DeerRhinoFallBGE1 ();
		}
		else if(col.tag == "deerhinoFallBGE2")
		{
			
			
			Controller.instace.DeerRhinoFallBGE2 ();
		}
		else if(col.tag == "deerabitFallBGE")
		{
			
			
			Controller.instace.waterSmashedHero ();
		}
		else if(col.tag == "deerRhinoRabitFallBGE")
		{
			
			
			// The blood-animation flag is set before HitObstacle, so it is already set when the
			// hit is handled.
			Controller.instace.bridgeFallingBloodAnim = true;
			
			
			Controller.instace.HitObstacle ();
		}
		else if(col.tag == "wallcolliderMiddle")
		{
			
			
			Controller.instace.HitObstacle ();
		}
		// Runs for every trigger, including those that no branch matched.
		Controller.instace.AcheivementCount (col);
		Controller.instace.missionCount(col);
	}

	void Update () {
	
	}
}
