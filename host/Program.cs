// The start: plays the engine's part. Loads a scene (default MainMenu), then reads one command a
// line and runs frames of game time; see README.md for the commands.
using System;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		Settings.remoteEditorActive = Environment.GetEnvironmentVariable("MICROBE_REMOTE_EDITOR") == "1";
		Driver.Start(args.Length > 0 ? args[0] : "MainMenu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			try { Run(words); }
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("? " + e.Message);
			}
		}
		return 0;
	}

	static void Run(string[] w)
	{
		switch (w[0])
		{
			case "click": Report(Driver.Click(w[1])); break;
			case "tap": Report(Driver.Tap(w[1])); break;
			case "drag": Report(Driver.Drag(w[1], float.Parse(w[2], System.Globalization.CultureInfo.InvariantCulture))); break;
			case "key": Driver.Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1])); break;
			case "choose": Report(Driver.Choose(w[1], w[2])); break;
			case "wait": Driver.Wait(float.Parse(w[1], System.Globalization.CultureInfo.InvariantCulture)); break;
			case "labels": foreach (string label in Driver.Labels()) Console.WriteLine(label); break;
			case "prefs": foreach (var pref in PlayerPrefs.All()) Console.WriteLine(pref.Key + " = " + pref.Value); break;
			case "show": Console.WriteLine(Driver.Show(string.Join(" ", w, 1, w.Length - 1))); break;
			default: Console.WriteLine("? commands: click, tap, drag, key, choose, wait, labels, prefs, show"); break;
		}
	}

	static void Report(bool delivered)
	{
		if (!delivered) Console.WriteLine("(nothing there to take it)");
	}
}
