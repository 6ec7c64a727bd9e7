// The start: does Unity's part. It loads the intro, then reads one command a line from standard
// input and runs the frames, printing the log lines and scene loads that each command caused.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Load("intro");
		Engine.Frame();
		Print();
		string line;
		while (!Engine.quit && (line = System.Console.ReadLine()) != null)
		{
			if (line.Trim() == "") continue;
			System.Console.WriteLine("> " + line.Trim());
			System.Console.Write(Command(line));
			Print();
		}
	}

	/// <summary>Runs one typed command; returns what it shows beside the log.</summary>
	public static string Command(string line)
	{
		string scene = Engine.scene;
		string shown = Run(line.Trim().Split(' ', System.StringSplitOptions.RemoveEmptyEntries));
		// A scene loaded at a frame's end runs its first frame before the screen shows.
		if (Engine.scene != scene && !Engine.quit) Engine.Frame();
		return shown;
	}

	static string Run(string[] words)
	{
		if (words.Length == 0) return "";
		string arg = words.Length > 1 ? words[1] : "";
		switch (words[0])
		{
			case "wait":
				float seconds;
				if (!float.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds)) return "usage: wait SECONDS\n";
				Engine.Run(seconds);
				return "";
			case "click":
				// NGUI hands clicks over during a frame's Update, after the Starts.
				Engine.Frame();
				GameObject target = GameObject.Find(arg);
				if (target == null) return "no active object named " + arg + "\n";
				target.SendMessage("OnClick");
				Engine.Frame();
				return "";
			case "key":
				KeyCode key;
				if (!System.Enum.TryParse(arg, true, out key)) return "unknown key " + arg + "\n";
				Input.held.Add(key);
				Engine.Frame();
				Input.held.Remove(key);
				Input.released.Add(key);
				Engine.Frame();
				Input.released.Remove(key);
				return "";
			case "swipe":
				if (arg != "left" && arg != "right") return "usage: swipe left|right\n";
				Touch(new Vector2(Screen.width / 3, Screen.height / 2), new Vector2(arg == "left" ? -50 : 50, 0), TouchPhase.Moved, 1);
				return "";
			case "tap":
				int fingers;
				if (!int.TryParse(arg == "" ? "1" : arg, out fingers) || fingers < 1) return "usage: tap [FINGERS]\n";
				Touch(new Vector2(Screen.width * 5 / 6, Screen.height / 2), new Vector2(0, 0), TouchPhase.Began, fingers);
				return "";
			case "show":
				return Show();
			case "prefs":
				return string.Concat(PlayerPrefs.All().OrderBy(p => p.Key).Select(p => p.Key + " = " + p.Value + "\n"));
			default:
				return "commands: wait SECONDS, click NAME, key NAME, swipe left|right, tap [FINGERS], show, prefs\n";
		}
	}

	static void Touch(Vector2 position, Vector2 delta, TouchPhase phase, int fingers)
	{
		for (int i = 0; i < fingers; i++) Input.touches.Add(new Touch { position = position, deltaPosition = delta, phase = phase });
		Engine.Frame();
		Input.touches.Clear();
	}

	// The scene, every active label, and the active buttons and windows.
	static string Show()
	{
		var text = new System.Text.StringBuilder("scene " + Engine.scene + "\n");
		var buttons = new List<string>();
		var windows = new List<string>();
		foreach (GameObject go in Engine.Live())
		{
			UILabel label = go.GetComponent<UILabel>();
			if (label != null && label.enabled)
				text.Append("  " + go.name + ": " + label.text.Replace("\n", " / ") + (label.color.ToString() == "white" ? "" : " (" + label.color + ")") + "\n");
			foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
			{
				System.Type type = script.GetType();
				if (Engine.Handler(type, "OnClick") != null && !buttons.Contains(go.name)) buttons.Add(go.name);
				if (type.GetField("isOpen", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy) != null || script is reward) windows.Add(go.name);
			}
		}
		text.Append("buttons: " + string.Join(", ", buttons) + "\n");
		text.Append("windows: " + string.Join(", ", windows) + "\n");
		return text.ToString();
	}

	// The log since the last command, a repeated line once with its count.
	static void Print()
	{
		foreach (var group in Engine.log.GroupBy(l => l))
			System.Console.WriteLine(group.Count() > 1 ? group.Key + " (x" + group.Count() + ")" : group.Key);
		Engine.log.Clear();
	}
}
