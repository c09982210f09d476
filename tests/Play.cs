/*
 * Resets engine objects, preferences, position and scale fix caches, device info, service,
 * purchase, remote editor and banner states before each test. After each test it asserts that
 * Engine logged no errors. Parallel runs are disabled because all of this is shared static state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the app afresh: no objects, no progress, default device.</summary>
public abstract class Play : IDisposable
{
	protected Play()
	{
		Environment.SetEnvironmentVariable("MICROBE_DATA", Path.Combine(Path.GetTempPath(), "microbe-tests"));
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		Options.posfixTemp.Clear();
		Options.scalefixTemp.Clear();
		SystemInfo.systemMemorySize = 1024;
		SystemInfo.processorType = "ARMv7 Processor rev 10 (v7l)";
		GameServer.serviceStatus = "yes";
		GoogleIAB.answerPaidForTest(false);
		Settings.remoteEditorActive = false;
		AdMobAndroid.bannerCreated = false;
		AdMobAndroid.bannerHidden = true;
	}

	public void Dispose() { Assert.Empty(Engine.errors); }

	protected static bool Active(string name)
	{
		GameObject go = Engine.Named(name);
		// A missing object counts as inactive instead of throwing.
		return go != null && go.activeInHierarchy;
	}

	protected static string Text(string name) { return Engine.Named(name).GetComponent<UILabel>().text; }
}
