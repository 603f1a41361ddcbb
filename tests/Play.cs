using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example host does, on fresh PlayerPrefs, and runs its commands.
/// </summary>
public static class Play {

	public static StringWriter Output;

	static Play () {
		Environment.SetEnvironmentVariable ("PLAYERPREFS", Path.Combine (Path.GetTempPath (), "pinball-tests-" + Environment.ProcessId + ".txt"));
	}

	// The main menu, as at launch, with these prefs saved before.
	public static void Menu (params (string key, object value)[] prefs) {
		Reset (prefs);
		Program.Start ();
	}

	// The game scene, with these prefs saved before; its Start has run.
	public static void Game (params (string key, object value)[] prefs) {
		Reset (prefs);
		Scenes.Register ();
		Engine.LoadScene (1);
		Engine.Frame (Program.Step);
		Engine.Frame (Program.Step);
	}

	static void Reset ((string key, object value)[] prefs) {
		Output = new StringWriter ();
		Console.SetOut (Output);
		PlayerPrefs.DeleteAll ();
		foreach (var pref in prefs) {
			if (pref.value is int)
				PlayerPrefs.SetInt (pref.key, (int)pref.value);
			else if (pref.value is float)
				PlayerPrefs.SetFloat (pref.key, (float)pref.value);
			else
				PlayerPrefs.SetString (pref.key, (string)pref.value);
		}
		GAMESTARTUP.justStarted = true;
		GeneralScript.playerScore_GenScr = 0;
		PauseMenuScript.notYetUnlockedDialogueOpened = false;
		Time.timeScale = 1;
		Application.platform = RuntimePlatform.LinuxPlayer;
	}

	public static void Do (params string[] commands) {
		foreach (string command in commands)
			Program.Run (command);
	}

	public static T Find<T> (string name) {
		return GameObject.Find (name).GetComponent<T> ();
	}
}
