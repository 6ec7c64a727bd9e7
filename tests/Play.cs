using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game afresh in a scene, then plays typed commands as the start reads them.</summary>
public static class Play
{
	public static void From(string scene, string language = "en_US")
	{
		System.Environment.SetEnvironmentVariable("LANG", language);
		Scenes.Register();
		PlayerPrefs.DeleteAll();
		// A window left open by the last test would still read open: a new process starts closed.
		foreach (System.Type type in typeof(Game).Assembly.GetTypes())
			if (!type.IsGenericTypeDefinition) type.GetField("isOpen", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.SetValue(null, false);
		Engine.Reset(scene);
		Engine.Frame();
	}

	/// <summary>The menu as a player reaches it, past the intro.</summary>
	public static void Menu(string language = "en_US")
	{
		From("intro", language);
		Type("click TapToStart");
	}

	/// <summary>A run past the tutorial, started from the menu.</summary>
	public static void Run()
	{
		Menu();
		P31Prefs.setInt("tutorial", 2);
		Type("click StartButton");
		Type("wait 3.1");
	}

	public static string Type(string line) { return Program.Command(line); }

	public static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }

	public static bool Active(string name) { return GameObject.Find(name) != null; }

	public static bool Logged(string line) { return Engine.log.Contains(line); }

	public static levelGenerator Generator { get { return GameObject.Find("levelGenerator").GetComponent<levelGenerator>(); } }
	public static Transform Runner { get { return GameObject.Find("Player").transform; } }

	// A copy of a part of the scene's segments, in a lane the given distance ahead of the runner.
	public static GameObject Place(GameObject prefab, float x, float distance)
	{
		return Object.Instantiate(prefab, new Vector3(x, 0, Runner.position.z + distance), Quaternion.identity);
	}

	public static GameObject Part(GameObject segment, string name) { return segment.transform.FindChild(name).gameObject; }

	/// <summary>Puts the runner against a barrier at once.</summary>
	public static void Crash()
	{
		Place(Part(Generator.level01[0], "barreira"), 0, 0.3f);
		Type("wait 0.1");
	}
}
