/*
 * Test helper: starts the game through the host's own scenes with a fresh settings file, and
 * keeps what the game prints.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	public sealed class Play : IDisposable
	{
		public readonly List<string> Output = new List<string> ();
		public readonly GameHost Host;
		readonly string prefs = Path.GetTempFileName ();

		/// <summary>Starts at the given scene as a fresh run of the program; settings may be saved before the scene loads.</summary>
		public Play (string scene = GameHost.FirstScene, Action before = null)
		{
			File.Delete (prefs);
			PlayerPrefs.FilePath = prefs;
			UnityEngine.Random.InitState (7);
			EngineLoop.Output = Output.Add;
			AndroidInAppPurchaseManager.listersAdded = false;
			if (before != null) before ();
			Host = new GameHost (scene);
		}

		public Play Do (params string[] commands)
		{
			foreach (string c in commands) Host.Execute (c);
			return this;
		}

		public string All { get { return string.Join ("\n", Output); } }

		/// <summary>The look command's lines, fresh.</summary>
		public string Look ()
		{
			int from = Output.Count;
			Host.Look ();
			return string.Join ("\n", Output.Skip (from));
		}

		public static GameObject Find (string name) { return GameHost.Find (name); }

		public static T Get<T> (string name) { return GameHost.Find (name).GetComponent<T> (); }

		/// <summary>A script's exception, logged by the frame loop, fails the test.</summary>
		public void Dispose ()
		{
			EngineLoop.Output = Console.WriteLine;
			File.Delete (prefs);
			string error = Output.FirstOrDefault (l => l.StartsWith ("[error]"));
			Xunit.Assert.True (error == null, error);
		}
	}
}
