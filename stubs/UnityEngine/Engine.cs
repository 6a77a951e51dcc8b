// Stand-in for the Unity engine (UnityEngine), which can't be had here: the frame loop on a
// simulated clock, coroutines, scene loading, PlayerPrefs and the log. Engine is the host's handle
// on the loop, for the example that does the engine's part; the rest are Unity's names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const int FramesPerSecond = 60;

		private sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int wakeFrame;
			public float wakeTime;
		}

		private static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<Routine> routines = new List<Routine>();
		private static readonly List<KeyValuePair<GameObject, float>> doomed = new List<KeyValuePair<GameObject, float>>();
		private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		internal static string levelToLoad;

		/// <summary>
		/// Builds the named scene: set by the host, called by Load and Application.LoadLevel.
		/// </summary>
		public static Action<string> SceneBuilder;

		public static string SceneName { get; private set; }

		public static IReadOnlyList<GameObject> Objects => objects;

		/// <summary>
		/// Empties the scene and has the host build the named one; static fields stay.
		/// </summary>
		public static void Load(string name)
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear();
			routines.Clear();
			doomed.Clear();
			levelToLoad = null;
			SceneName = name;
			SceneBuilder(name);
		}

		/// <summary>
		/// Puts the object into the scene; each of its scripts gets Awake, then Main.
		/// </summary>
		public static void Spawn(GameObject o)
		{
			objects.Add(o);
			foreach (Component component in o.components.ToArray()) Awake(component);
		}

		/// <summary>
		/// One frame: Start for scripts new to the loop, Update, the coroutines that are due, then
		/// the removals and a level load asked for during the frame.
		/// </summary>
		public static void Frame()
		{
			Time.frameCount++;
			foreach (MonoBehaviour script in Scripts())
			{
				if (script.started) continue;
				script.started = true;
				script.Call("Start");
			}
			foreach (MonoBehaviour script in Scripts())
			{
				if (script.started && !script.gameObject.destroyed) script.Call("Update");
			}
			foreach (Routine routine in routines.ToArray())
			{
				if (routine.owner.gameObject.destroyed) routines.Remove(routine);
				else if (Time.frameCount >= routine.wakeFrame && Time.time >= routine.wakeTime) Step(routine);
			}
			foreach (KeyValuePair<GameObject, float> entry in doomed.ToArray())
			{
				if (entry.Value > Time.time) continue;
				doomed.Remove(entry);
				entry.Key.destroyed = true;
				objects.Remove(entry.Key);
			}
			if (levelToLoad != null) Load(levelToLoad);
		}

		/// <summary>
		/// Runs the loop for that many seconds of the clock, at least one frame.
		/// </summary>
		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Ceiling(seconds * FramesPerSecond));
			for (int i = 0; i < frames; i++) Frame();
		}

		internal static bool InScene(GameObject o)
		{
			return objects.Contains(o);
		}

		internal static GameObject Find(Predicate<GameObject> match)
		{
			return objects.Find(match);
		}

		internal static void Awake(Component component)
		{
			if (!(component is MonoBehaviour script)) return;
			script.Call("Awake");
			script.Call("Main");
		}

		internal static void Destroy(GameObject o, float time)
		{
			doomed.Add(new KeyValuePair<GameObject, float>(o, time));
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			if (Step(routine)) routines.Add(routine);
		}

		/// <summary>
		/// Runs the coroutine to its next yield: null waits a frame, WaitForSeconds its time.
		/// </summary>
		private static bool Step(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				routines.Remove(routine);
				return false;
			}
			routine.wakeFrame = Time.frameCount + 1;
			routine.wakeTime = routine.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0f;
			return true;
		}

		internal static MethodInfo FindMessage(Type type, string name, int parameters)
		{
			string key = type.FullName + "." + name + "/" + parameters;
			if (messages.TryGetValue(key, out MethodInfo found)) return found;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				found = t.GetMethods(flags).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
			}
			messages[key] = found;
			return found;
		}

		private static List<MonoBehaviour> Scripts()
		{
			return objects.ToArray().SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>().ToList();
		}
	}

	public static class Time
	{
		public static int frameCount { get; internal set; }

		public static float time => (float)frameCount / Engine.FramesPerSecond;
	}

	public sealed class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		/// <summary>
		/// Loads the named scene at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Engine.levelToLoad = name;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

	/// <summary>
	/// Saved in a plain text file of key=value lines, whose path is the setting PLAYERPREFS_FILE (an
	/// environment variable), by default PlayerPrefs.txt in the working folder.
	/// </summary>
	public static class PlayerPrefs
	{
		private static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

		private static Dictionary<string, int> Read()
		{
			Dictionary<string, int> values = new Dictionary<string, int>();
			if (!File.Exists(FilePath)) return values;
			foreach (string line in File.ReadAllLines(FilePath))
			{
				int at = line.LastIndexOf('=');
				if (at > 0 && int.TryParse(line.Substring(at + 1), out int value)) values[line.Substring(0, at)] = value;
			}
			return values;
		}

		/// <summary>
		/// The saved value, or 0 for a key never saved.
		/// </summary>
		public static int GetInt(string key)
		{
			return Read().TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> values = Read();
			values[key] = value;
			File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}
