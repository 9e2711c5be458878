using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep static state, as in Unity.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the example's own scenes through its commands, as a player types them.</summary>
public abstract class Play
{
	protected readonly StringWriter output = new StringWriter();

	/// <summary>Forgets every saved value, saves those given (as the pref command takes them) and loads the scene.</summary>
	protected void Load(int scene, params string[] prefs)
	{
		Console.SetOut(output);
		PlayerPrefs.DeleteAll();
		Do(prefs.Select(p => "pref " + p).ToArray());
		Game.Load(scene);
	}

	protected static void Do(params string[] commands)
	{
		foreach (var command in commands)
			Game.Command(command);
	}

	protected static GameObject Find(string name) => Engine.Objects().First(o => o.name == name);
	protected static string[] Texts() => Engine.Objects().Select(o => o.GetComponent<Text>()?.text).ToArray();
	protected static int Pref(string key) => PlayerPrefs.GetInt(key, 0);
}
