/*
 * Starts the game at its first scene and reads one command a line from standard input until its
 * end, a quit command, or the game's own quit. An argument names another scene to start at.
 */
using System;

namespace Host
{
	public static class Program
	{
		public static int Main (string[] args)
		{
			UnityEngine.Random.InitState (Environment.TickCount);
			UnityEngine.EngineLoop.Output = Print;
			var host = new GameHost (args.Length > 0 ? args[0] : GameHost.FirstScene);
			string line;
			while (!host.Quit && (line = Console.ReadLine ()) != null) {
				Print ("> " + line);
				if (line.Trim () == "quit") break;
				plain = line.Trim ().StartsWith ("look");
				host.Execute (line);
				plain = false;
			}
			Print (null);
			return 0;
		}

		static string last, lastShape;
		static int repeats;
		static bool plain;

		/// <summary>Writes a line, folding a run of lines that differ only in their numbers (a script printing
		/// every frame) into a count and the last of them; the look command's lines stay whole.</summary>
		static void Print (string line)
		{
			string shape = line == null ? null : System.Text.RegularExpressions.Regex.Replace (line, "[0-9]+", "#");
			if (shape != null && shape == lastShape && !plain) { repeats++; last = line; return; }
			if (repeats > 0) Console.WriteLine ("  ({0} more like it, the last: {1})", repeats, last);
			repeats = 0;
			last = line;
			lastShape = shape;
			if (line != null) Console.WriteLine (line);
		}
	}
}
