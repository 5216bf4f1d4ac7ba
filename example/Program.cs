// The start: does Unity's part. It builds scene 0 in code, as the Unity scene (not in the repository) would,
// runs the frames and turns typed commands into button clicks and key presses.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static Questionmanager qm;
	/// <summary>
	/// Names of GameObject fields that Build creates inactive, along with every field whose name
	/// starts with "Canvas"; the objects for all other fields start active.
	/// </summary>
	static readonly string[] hidden = { "firstcoin", "secondcoin", "thirdcoin", "mutebutton" };

	public static void Main() {
		Player.Open(Build);
		Frame(0);
		// Each line is trimmed and run as a command until input ends (ReadLine gives null) or the
		// line is "quit".
		for (string line; (line = Console.ReadLine()?.Trim()) != null && line != "quit";)
			Run(line);
		// The PlayerPrefs file is written only here, so values the game set are kept only when
		// input ends or "quit" is typed.
		PlayerPrefs.Save();
	}

	static void Build() {
		var go = new GameObject("Questionmanager");
		qm = go.AddComponent<Questionmanager>();
		qm.audio = go.AddComponent<AudioSource>();
		// Each public GameObject field of Questionmanager gets a new object named after the field.
		foreach (var f in typeof(Questionmanager).GetFields().Where(f => f.FieldType == typeof(GameObject))) {
			var o = new GameObject(f.Name);
			o.SetActive(!f.Name.StartsWith("Canvas") && !hidden.Contains(f.Name));
			f.SetValue(qm, o);
		}
		qm.Right_sound = new AudioClip { name = "Right_sound" };
		qm.shatter_sound = new AudioClip { name = "shatter_sound" };
		qm.rightsoundvolume = 1;
		qm.shattervolume = 1;
		new GameObject("DontdestroythisgameObject").AddComponent<DontdestroythisgameObject>();
	}

	static void Run(string line) {
		var words = line.Split(' ');
		// A line that exactly names a public instance method declared on Questionmanager is
		// treated as a button click; DeclaredOnly stops inherited public methods from counting.
		var click = typeof(Questionmanager).GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		if (click != null) {
			click.Invoke(qm, null);
			// A zero-second frame lets Update and OnGUI react to the click without moving the
			// clock.
			Frame(0);
		} else if (words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out KeyCode key) && Enum.IsDefined(key))
			Frame(0, key);
		else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
			Frame(seconds);
		else
			Console.WriteLine("unknown command: " + line);
	}

	static void Frame(float seconds, params KeyCode[] keys) {
		Player.Frame(seconds, keys);
		Console.WriteLine("active: " + string.Join(" ", Player.objects.Where(o => o.activeInHierarchy).Select(o => o.name)));
	}
}
