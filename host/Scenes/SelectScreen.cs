/*
 * The animal select screen (SELECT with its sliderTween, slider over the nine animals, their
 * costume textures by CostumeManager, the turning podium and the back button) and the costume
 * shop (tabManager with its tabs, the scrolled costume list, the colour buttons, textureManager).
 * The nine animals are the same in both: the first three have three forms each, the others one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	static class SelectScreen
	{
		[Scene ("SelectScreen", 11)]
		static void Build ()
		{
			GameObject canvas = Kit.Canvas ();
			Kit.Add<sliderTween> ("SELECT");
			GameObject animals = Kit.Obj ("Animals");
			animals.AddComponent<ScreenAdopt2> ().scale = new Vector3 (0.8f, 0.8f, 0.8f);
			GameObject[] parts;
			Kit.Add<slider> ("slider").character = Animals (animals, out parts);
			CostumeManager costumes = Kit.Add<CostumeManager> ("CostumeManager");
			costumes.character = parts;
			costumes.texture = Textures ("Costume");
			Kit.Add<rotation> ("Podium");
			Kit.Button ("Back", canvas, Kit.Add<switchToMain> ("switchToMain"), "switchToMainMenu");
		}

		[Scene ("ShopScreen", 12)]
		static void BuildShop ()
		{
			GameObject canvas = Kit.Canvas ();
			GameObject[] parts;
			Animals (Kit.Obj ("Animals"), out parts);
			textureManager textures = Kit.Add<textureManager> ("textureManager");
			textures.character = parts;
			textures.texture = Textures ("Default");

			GameObject costumeList = Kit.Ui ("CostumeList", canvas);
			var items = new RawImage[5];
			for (int i = 0; i < items.Length; i++) items[i] = Kit.Ui ("Costume" + i, costumeList).AddComponent<RawImage> ();
			scrollArrange arrange = costumeList.AddComponent<scrollArrange> ();
			arrange.character = items;
			arrange.Off = 10f;

			GameObject colorList = Kit.Ui ("ColorList", canvas);
			Color ("Default", colorList, parts, true);
			Color ("Red", colorList, parts, false);

			tabManager tabs = Kit.Add<tabManager> ("tabManager");
			tabs.type = tabManager.Type.Colors;
			tabs.size = tabManager.Scale.Max;
			tabs.normalColor = UnityEngine.Color.white;
			tabs.hoverColor = UnityEngine.Color.yellow;
			tabs.objects = new[] { Tab ("CostumesTab", canvas, tabs, costumeList), Tab ("ColorsTab", canvas, tabs, colorList) };
			Kit.Add<butButtonTrue> ("butButtonTrue").groupButton = tabs.objects;

			Button custom = Kit.Button ("Custom", canvas);
			Kit.OnClick (custom, Kit.Add<buttons> ("buttons"), "CustomClick", custom.gameObject);
			Kit.Add<TextureChanging> ("TextureChanging");
			Kit.Button ("Back", canvas, Kit.Add<switchToMain> ("switchToMain"), "switchToMainMenu");
		}

		/// <summary>The nine animals under parent; parts gets their 15 renderers (3 forms each for the first three).</summary>
		static GameObject[] Animals (GameObject parent, out GameObject[] parts)
		{
			var animals = new GameObject[9];
			var list = new List<GameObject> ();
			for (int i = 0; i < animals.Length; i++) {
				animals[i] = Kit.Obj ("Animal" + i, parent);
				for (int f = 0; f < (i < 3 ? 3 : 1); f++) {
					GameObject part = Kit.Obj ("Part" + list.Count, animals[i]);
					part.AddComponent<MeshRenderer> ();
					list.Add (part);
				}
			}
			parts = list.ToArray ();
			return animals;
		}

		static Texture[] Textures (string name)
		{
			var t = new Texture[15];
			for (int i = 0; i < t.Length; i++) t[i] = new Texture2D (1, 1) { name = name + i };
			return t;
		}

		static void Color (string name, GameObject parent, GameObject[] parts, bool defaultColor)
		{
			colorClick c = Kit.Image (name, parent).gameObject.AddComponent<colorClick> ();
			c.character = parts;
			c.texture = Textures (name);
			c.defaultColor = defaultColor;
		}

		static GameObject Tab (string name, GameObject parent, tabManager tabs, GameObject content)
		{
			GameObject go = Kit.Ui (name, parent);
			RawImage image = go.AddComponent<RawImage> ();
			go.AddComponent<tabObjects> ().tabObject = new[] { content };
			Kit.OnClick (go.AddComponent<Button> (), tabs, "click", image);
			return go;
		}
	}
}
