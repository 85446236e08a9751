/*
 * Slides the chunk along GameManager's shared move vector at the manager's speed, and hands it to
 * GameManager.DestroyChunk once x passes 110.
 */
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	[AddComponentMenu("VacuumShaders/Curved World/Example Scenes Scripts/Move Element")]
	public class MoveElement_Chunk : MonoBehaviour
	{
		void Start()
		{
		}

		void Update()
		{
			transform.Translate(GameManager.moveVector * GameManager.get.speed * Time.deltaTime);
		}

		void FixedUpdate()
		{
			if(transform.position.x > 110)
				GameManager.get.DestroyChunk(this);
		}
	}
}
