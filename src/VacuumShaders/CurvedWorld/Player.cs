/*
 * Switches the player between three lanes on the z axis on arrow or A/D presses and eases toward
 * the chosen lane each frame; the static get field lets PlayerCamera read its position.
 */
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	[AddComponentMenu("VacuumShaders/Curved World/Example Scenes Scripts/Player")]
	public class Player : MonoBehaviour
	{
		public static Player get;
		public enum SIDE { Left, Center, Right }
		Vector3 newPos;
		SIDE side;

		void Awake()
		{
			get = this;
		}

		void Start()
		{
			transform.position = Vector3.zero;
			newPos = transform.position;
			side = SIDE.Center;
		}

		void Update()
		{
			if(Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.A))
			{
				if(side == SIDE.Center)
				{
					newPos = new Vector3(0, 0, -5);
					side = SIDE.Left;
				}
				else if(side == SIDE.Right)
				{
					newPos = Vector3.zero;
					side = SIDE.Center;
				}
			}
			else if(Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.D))
			{
				if(side == SIDE.Left)
				{
					newPos = new Vector3(0, 0, 0);
					side = SIDE.Center;
				}
				else if(side == SIDE.Center)
				{
					newPos = new Vector3(0, 0, 5);
					side = SIDE.Right;
				}
			}

			// A factor of deltaTime * 10 closes about a sixth of the gap per frame at 60 fps, so
			// lane changes ease in; pressing toward an edge lane already reached leaves newPos
			// unchanged.
			transform.position = Vector3.Lerp(transform.position, newPos, Time.deltaTime * 10);
		}
	}
}
