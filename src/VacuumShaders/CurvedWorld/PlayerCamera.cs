/*
 * Eases the camera's z toward the player's each frame, keeping x and y fixed, so the view trails
 * lane changes slightly.
 */
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	[AddComponentMenu("VacuumShaders/Curved World/Example Scenes Scripts/Player Camera")]
	public class PlayerCamera : MonoBehaviour
	{
		void Start()
		{
		}

		void Update()
		{
			Vector3 newPos = transform.position;
			newPos.z = Player.get.transform.position.z;

			transform.position = Vector3.Lerp(transform.position, newPos, Time.deltaTime * 8);
		}
	}
}
