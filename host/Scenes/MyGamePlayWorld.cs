/*
 * The run's world (MyGamePlay, part two): the camera with CameraFollow, the basket and dustbin that
 * eaten food flies to, the dust storm of the intro, the world that lays track (BgWorld) and hurdles
 * (GameWorld with GameStyles and StyleIdSM12), and the player: Controller over a CharacterController,
 * the animals and their car forms, magnet, auto-transform, shields and effects, and the look-ahead
 * triggers of Tutorial and ItemAnimateCol. Hurdles and food are placeholder prefabs with the tags
 * and Item types that the scripts' rules read.
 */
using UnityEngine;

namespace Host
{
	static partial class MyGamePlay
	{
		static void World ()
		{
			GameObject cam = Kit.Obj ("MainCamera");
			cam.tag = "MainCamera";
			cam.AddComponent<Camera> ();
			cam.AddComponent<CameraFollow> ();
			cam.transform.position = new Vector3 (43f, 43f, -10f);
			GameObject basket = Kit.Obj ("basket");
			basket.transform.position = new Vector3 (-3f, 6f, -90f);
			Kit.Obj ("basketEffect", basket);
			Kit.Obj ("dustbin").transform.position = new Vector3 (3f, 6f, -90f);
			Kit.Obj ("DustStorm").transform.position = new Vector3 (0f, 0f, -60f);

			GameObject player = Player ();
			GameObject world = Kit.Obj ("GameWorld");
			world.AddComponent<GameStyles> ();
			world.AddComponent<StyleIdSM12> ();
			GameWorld hurdles = world.AddComponent<GameWorld> ();
			hurdles.rabbitFood = Food ("Carrot", "RabbitFood");
			hurdles.deerFood = Food ("Acorn", "DeerFood");
			hurdles.rhinoFood = Food ("DragonFruit", "RhinoFood");
			hurdles.box = Hurdle ("WoodBoard", "Item", Item.TypeItem.Box, 1f, "AchieveWoodBox", new Vector3 (0f, 0f, 0.5f));
			hurdles.box.GetComponent<Item> ().itemRotate = hurdles.box.AddComponent<ItemRotate> ();
			hurdles.box.AddComponent<Animation> ();
			hurdles.barrel = Hurdle ("Barrels", "Item", Item.TypeItem.Barrels, 1.2f, "AchieveBarrel", Vector3.zero, 2f);
			hurdles.jumpHurdle = Hurdle ("Fire", "Item", Item.TypeItem.Null, 0.6f, "AchieveFire", new Vector3 (0f, 1.6f, 0f));
			hurdles.movingHurdle = Hurdle ("Arrow", "Item", Item.TypeItem.Moving_Obstacle, 0.6f);
			hurdles.creature = Creature ();
			hurdles.msgAlert = Kit.Prefab ("MsgAlert", go => Trigger (go, "MsgAlert", new Vector3 (6f, 3f, 1f)));
			BgWorld track = Kit.Add<BgWorld> ("BgWorld");
			track.player = player;
			track.trackPieces = new[] { Kit.Prefab ("ForestStraight"), Kit.Prefab ("ForestTurnLeft"), Kit.Prefab ("ForestLeftDir"), Kit.Prefab ("ForestTurnRight") };
		}

		static GameObject Player ()
		{
			GameObject player = Kit.Obj ("Player");
			player.transform.position = new Vector3 (0f, 0f, -90f);
			player.AddComponent<CharacterController> ();
			Controller c = player.AddComponent<Controller> ();
			c.gravity = 20f;
			c.jumpValue = 9f;
			c.keyInput = true;
			c.touchInput = true;
			c.rabbitScoreAdd = c.deerScoreAdd = c.rhinoScoreAdd = 1f;
			c.rockBlastObj = Kit.Prefab ("Rock4A", go => {
				go.AddComponent<MeshExploder> ();
				go.AddComponent<ClickOrTapToExplode> ().enabled = false;
			});
			c.posRockBlast = new Vector3 (0f, 0f, -60f);
			c.effectHit = Effect ("EatEffect");
			c.effectCoin = Effect ("CoinEffect");
			c.effectdust = Effect ("NotEatEffect");
			c.superSmash = Effect ("SuperSmash");
			c.RabbitBloodEffect = Blood ("RabbitBlood");
			c.DeerBloodEffect = Blood ("DeerBlood");
			c.RhinoBloodEffect = Blood ("RhinoBlood");
			Msgalert praise = player.AddComponent<Msgalert> ();
			praise.Good_Job = Praise ("Good_Job");
			praise.Wow = Praise ("Wow");
			praise.Nice = Praise ("Nice");
			praise.Super = Praise ("Super");
			praise.Great_escape = Praise ("Great_escape");

			Kit.Obj ("RABBIT", player).AddComponent<Animator> ();
			Animal ("DEER", player, new Vector3 (0.6f, 1f, 1f));
			Animal ("RHINO", player, new Vector3 (0.8f, 1.2f, 1.2f));
			foreach (string n in new[] { "RABBITCAR", "DEERCAR", "RHINOCAR" }) Kit.Obj (n, player).AddComponent<Animator> ();
			c.magnet = Mover (Kit.Obj ("magnet", player), new Vector3 (6f, 3f, 6f));
			c.magnet.AddComponent<Magnet> ();
			c.autoTransform = Mover (Kit.Obj ("autoTransform", player), new Vector3 (1f, 2f, 2f), 3f);
			c.autoTransform.AddComponent<AutoTransform> ();
			c.coinRotate = Mover (Kit.Obj ("ItemAnimateCol", player), new Vector3 (5f, 3f, 20f), 15f).AddComponent<ItemAnimateCol> ();
			Mover (Kit.Obj ("Tutorial", player), new Vector3 (1f, 1f, 3f), 6f).AddComponent<Tutorial> ();
			c.RabbitShield = Kit.Obj ("RabbitShield", player, false);
			c.DeerShield = Kit.Obj ("DeerShield", player, false);
			c.RhinoShield = Kit.Obj ("RhinoShield", player, false);
			c.RabbitAuto = Kit.Obj ("RabbitAuto", player, false);
			c.DeerAuto = Kit.Obj ("DeerAuto", player, false);
			c.RhinoAuto = Kit.Obj ("RhinoAuto", player, false);
			c.rabbitSlowPowerUp = Kit.Obj ("rabbitSlowPowerUp", player, false);
			c.deerSlowPowerUp = Kit.Obj ("deerSlowPowerUp", player, false);
			c.rhinoSlowPowerUp = Kit.Obj ("rhinoSlowPowerUp", player, false);
			c.DustEffect = Kit.Obj ("DustEffect", player, false);
			c.RhinoDustEffect = Kit.Obj ("RhinoDustEffect", player, false);
			return player;
		}

		/// <summary>Deer and rhino meet the track with their own box and RhinoCollision; the rabbit with the player's.</summary>
		static void Animal (string name, GameObject player, Vector3 size)
		{
			GameObject go = Kit.Obj (name, player);
			go.AddComponent<Animator> ();
			Mover (go, size);
			go.AddComponent<RhinoCollision> ();
		}

		/// <summary>A box that moves with the player and so reports the triggers it meets, size.z long, ahead by its centre.</summary>
		static GameObject Mover (GameObject go, Vector3 size, float ahead = 0f)
		{
			BoxCollider box = go.AddComponent<BoxCollider> ();
			box.size = size;
			box.center = new Vector3 (0f, size.y / 2f, ahead);
			go.AddComponent<Rigidbody> ().isKinematic = true;
			return go;
		}

		static void Trigger (GameObject go, string tag, Vector3 size)
		{
			go.tag = tag;
			BoxCollider box = go.AddComponent<BoxCollider> ();
			box.isTrigger = true;
			box.size = size;
			box.center = new Vector3 (0f, size.y / 2f, 0f);
		}

		static GameObject Food (string name, string tag)
		{
			return Kit.Prefab (name, go => {
				Trigger (go, tag, new Vector3 (0.6f, 0.6f, 0.6f));
				go.AddComponent<Item> ();
			});
		}

		/// <summary>A hurdle a lane wide; an achievement's trigger, when named, sits where the move it counts passes: past the
		/// box for a rabbit, over the fire for a deer (1 m tall) that jumps it, and, deeper than the barrel, before it from
		/// either side for a dashing rhino, which meets it before the smash hides both.</summary>
		static GameObject Hurdle (string name, string tag, Item.TypeItem type, float height, string achievement = null, Vector3 at = default, float depth = 0.2f)
		{
			return Kit.Prefab (name, go => {
				Trigger (go, tag, new Vector3 (1.5f, height, 0.6f));
				go.AddComponent<Item> ().typeItem = type;
				if (achievement == null) return;
				GameObject spot = Kit.Obj (achievement, go);
				spot.transform.localPosition = at;
				Trigger (spot, achievement, new Vector3 (1.5f, 0.5f, depth));
			});
		}

		/// <summary>A creature that the rhino beats: it idles, and plays its dead animation when beaten.</summary>
		static GameObject Creature ()
		{
			return Kit.Prefab ("Wolf", go => {
				Trigger (go, "RhinoOnly", new Vector3 (1.2f, 1.2f, 1.2f));
				go.AddComponent<Animation> ();
				ItemAnimateCtrl ctrl = go.AddComponent<ItemAnimateCtrl> ();
				ctrl.animType = ItemAnimateCtrl.AnimType.idle;
				ctrl.idle = new ItemAnimateCtrl.AnimationSet { animation = new AnimationClip { name = "idle" } };
				ctrl.dead = new ItemAnimateCtrl.AnimationSet { animation = new AnimationClip { name = "dead" } };
				go.AddComponent<Item> ().itemAnimCtrl = ctrl;
			});
		}

		static GameObject Effect (string name)
		{
			return Kit.Prefab (name, go => go.AddComponent<DestroyAfterTime> ().waitTime = 1f);
		}

		static GameObject Blood (string name)
		{
			return Kit.Prefab (name, go => go.AddComponent<DelayDestroy> ());
		}

		/// <summary>A praise that goes when its fade sends FadeCompleted.</summary>
		static GameObject Praise (string name)
		{
			return Kit.Prefab (name, go => go.AddComponent<DestroyOnFadeCompletion> ());
		}
	}
}
