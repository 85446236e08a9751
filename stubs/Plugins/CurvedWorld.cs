/*
 * Stands in for the Curved World shader kit's example GameManager (VacuumShaders.CurvedWorld): the
 * direction and speed that the example chunks move at, and DestroyChunk, which removes a chunk that
 * has gone past the end. get is the manager in the scene, or one made when the scene has none.
 */
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	public class GameManager : MonoBehaviour
	{
		static GameManager current;

		public static Vector3 moveVector = new Vector3 (1, 0, 0);

		public float speed = 10f;

		public static GameManager get
		{
			get {
				if (current == null) current = FindObjectOfType<GameManager> ();
				if (current == null) current = new GameObject ("GameManager").AddComponent<GameManager> ();
				return current;
			}
		}

		void Awake ()
		{
			current = this;
		}

		public void DestroyChunk (MonoBehaviour chunk)
		{
			if (!chunk) return;
			Debug.Log ("[curved world] " + chunk.name + " destroyed at x " + chunk.transform.position.x);
			Destroy (chunk.gameObject);
		}
	}
}
