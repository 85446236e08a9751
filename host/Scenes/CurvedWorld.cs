/*
 * The curved-world demo: the player on three lanes (Player), the camera that follows it
 * (PlayerCamera, MouseLook), the Spawner with its three animal prefabs that move along as chunks
 * and go (MoveElement_Chunk, GameManager), the scrolling road (ScrollingUVs), the lane markers
 * (PointSelection), the world's material settings (SettingMaterial) and ReloadScene.
 */
using UnityEngine;
using VacuumShaders.CurvedWorld;

namespace Host
{
	static class CurvedWorld
	{
		[Scene ("CurvedWorld", 15)]
		static void Build ()
		{
			Kit.Add<GameManager> ("GameManager").speed = 10f;
			Kit.Add<Player> ("Player");
			GameObject camera = Kit.Obj ("Main Camera");
			camera.transform.position = new Vector3 (-10f, 5f, 0f);
			camera.AddComponent<Camera> ();
			camera.AddComponent<PlayerCamera> ();
			camera.AddComponent<MouseLook> ().axes = MouseLook.RotationAxes.MouseX;

			Spawner spawner = Kit.Add<Spawner> ("Spawner");
			spawner.bunny = Chunk ("bunny", -5f);
			spawner.bear = Chunk ("bear", 0f);
			spawner.hellephant = Chunk ("hellephant", 5f);
			spawner.spawnCount = 6;

			Renderer road = Kit.Add<MeshRenderer> ("Road");
			road.materials = new[] { new Material () };
			road.gameObject.AddComponent<ScrollingUVs> ().uvAnimationRate = new Vector2 (0f, 1f);
			Kit.Add<SettingMaterial> ("CurvedWorldSettings").materials = road.materials;
			foreach (float z in new[] { -5f, 0f, 5f }) {
				PointSelection lane = Kit.Add<PointSelection> ("Lane" + z);
				lane.transform.position = new Vector3 (0f, 0f, z);
				lane.color = Color.green;
			}
			Kit.Add<ReloadScene> ("ReloadScene");
		}

		static GameObject Chunk (string name, float lane)
		{
			return Kit.Prefab (name, go => {
				go.transform.position = new Vector3 (60f, 0f, lane);
				go.AddComponent<MoveElement_Chunk> ();
			});
		}
	}
}
