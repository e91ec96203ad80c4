using System;
using System.IO;
using UnityEngine;

// Starts the game as the engine does: paths from the first argument, the start object, frames at
// 30 a second of wall time for the seconds given (default 1), then quit.
public static class Program
{
	public static void Main(string[] args)
	{
		string data = Path.GetFullPath(args.Length > 0 ? args[0] : "example/ProjectData").Replace('\\', '/');
		float seconds = args.Length > 1 ? float.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture) : 1f;
		Application.dataPath = Application.persistentDataPath = Application.streamingAssetsPath = data;

		new GameObject("SKStart").AddComponent<SKStart>();
		System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
		for (int i = 0; i < (int)(seconds * 30); i++)
		{
			TimeSpan start = TimeSpan.FromSeconds(i / 30.0) - clock.Elapsed;
			if (start > TimeSpan.Zero) System.Threading.Thread.Sleep(start);
			PlayerLoop.RunFrame(1f / 30);
		}
		PlayerLoop.Quit();
	}
}
