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
				host.Execute (line);
			}
			Print (null);
			return 0;
		}

		static string last;
		static int repeats;

		/// <summary>Writes a line, folding a run of the same line (a script printing every frame) into a count.</summary>
		static void Print (string line)
		{
			if (line == last && line != null) { repeats++; return; }
			if (repeats > 0) Console.WriteLine ("  (the line above {0} more times)", repeats);
			repeats = 0;
			last = line;
			if (line != null) Console.WriteLine (line);
		}
	}
}
