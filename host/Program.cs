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
			var host = new GameHost (args.Length > 0 ? args[0] : GameHost.FirstScene);
			string line;
			while (!host.Quit && (line = Console.ReadLine ()) != null) {
				Console.WriteLine ("> " + line);
				if (line.Trim () == "quit") break;
				host.Execute (line);
			}
			return 0;
		}
	}
}
