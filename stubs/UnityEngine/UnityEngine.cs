// Stands in for the Unity engine: only the members BrainSnacks calls, and a player loop that the start drives.
// What a screen or a speaker would give is written to standard output, a line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool kept;

		public static void DontDestroyOnLoad(Object target) {
			target.kept = true;
		}
	}

	public class GameObject : Object {
		bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			Player.objects.Add(this);
		}

		/// <summary>
		/// This stub returns only the object's own flag, while Unity also requires every parent to
		/// be active.
		/// </summary>
		public bool activeInHierarchy => active;

		public void SetActive(bool value) {
			active = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component {
		internal bool started;
		readonly List<(IEnumerator routine, int frame, float at)> routines = new List<(IEnumerator, int, float)>();

		public static void print(object message) {
			Console.WriteLine("print: " + message);
		}

		public void StartCoroutine(IEnumerator routine) {
			Step(routine);
		}

		void Step(IEnumerator routine) {
			if (routine.MoveNext())
				routines.Add((routine, Player.frame, Player.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		internal void Resume() {
			var due = routines.Where(r => r.frame < Player.frame && r.at <= Player.time).ToList();
			routines.RemoveAll(due.Contains);
			foreach (var r in due)
				Step(r.routine);
		}

		internal void Call(string message) {
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip, float volume) {
			Console.WriteLine("PlayOneShot: " + clip.name + " " + volume);
		}
	}

	// The player loop: the start builds scene 0 with Open and runs the frames.
	public static class Player {
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static int frame;
		internal static float time;
		internal static bool load;
		static Action scene;

		public static void Open(Action build) {
			objects.Clear();
			scene = build;
			build();
		}

		public static void Frame(float seconds, params KeyCode[] held) {
			frame++;
			time += seconds;
			keys.UnionWith(held);
			foreach (var b in Live().Where(b => !b.started)) {
				b.started = true;
				b.Call("Start");
			}
			foreach (var b in Live())
				b.Resume();
			foreach (var b in Live())
				b.Call("Update");
			foreach (var b in Live())
				b.Call("OnGUI");
			keys.Clear();
			if (load) {
				load = false;
				objects.RemoveAll(o => !o.kept);
				scene();
			}
		}

		static List<MonoBehaviour> Live() {
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}
	}

	public enum KeyCode { Escape, R, C }

	public static class Input {
		public static bool GetKey(KeyCode key) {
			return Player.keys.Contains(key);
		}
	}

	public static class Application {
		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL: " + url);
		}

		/// <summary>
		/// The stub ignores the index and rebuilds the scene passed to Player.Open after the
		/// current frame, whereas Unity loads the scene with that build index.
		/// </summary>
		public static void LoadLevel(int index) {
			Player.load = true;
		}
	}

	// Kept in a plain text file, one key=value a line, read on first use and written by Save.
	public static class PlayerPrefs {
		static string file = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs;

		public static string path {
			set { file = value; prefs = null; }
		}

		static Dictionary<string, int> Prefs => prefs ??= File.Exists(file)
			? File.ReadLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key) {
			return Prefs.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			Prefs[key] = value;
		}

		public static void Save() {
			File.WriteAllLines(file, Prefs.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Screen {
		/// <summary>
		/// The stub reports a fixed size, while Unity reports the real screen or window size.
		/// </summary>
		public static int width => 720;
		public static int height => 1280;
	}

	public struct Rect {
		public float x;

		/// <summary>
		/// The stub keeps only x and drops y, width and height, whereas Unity's Rect stores all
		/// four.
		/// </summary>
		public Rect(float x, float y, float width, float height) {
			this.x = x;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class GUI {
		public static void Label(Rect position, string text, GUIStyle style) {
			Console.WriteLine($"GUI.Label x={position.x:0} size={style.fontSize}: {text}");
		}
	}
}
