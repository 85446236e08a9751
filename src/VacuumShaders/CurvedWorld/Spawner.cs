/*
 * Starts spawnCount independent coroutines, each waiting a random 0 to 5 seconds before
 * instantiating one of three prefabs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	[AddComponentMenu("VacuumShaders/Curved World/Example Scenes Scripts/Spawner")]
	public class Spawner : MonoBehaviour
	{
		public GameObject bunny;
		public GameObject bear;
		public GameObject hellephant;

		public int spawnCount = 1;

		void Start()
		{
			for(int i = 0; i < spawnCount; i++)
				StartCoroutine(Spawn());
		}

		IEnumerator Spawn()
		{
			yield return new WaitForSeconds(Random.Range(0, 5f));

			// Random.value lies in [0, 1], so a bunny comes 40% of the time, a bear 40% and a
			// hellephant 20%; 0.65 gives a bear.
			float rnd = Random.value;
			if(rnd < 0.4f)
				Instantiate(bunny);

			else if(rnd < 0.8f)
				Instantiate(bear);

			else
				Instantiate(hellephant);
		}
	}
}
