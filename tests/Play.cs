using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game as the example does: its scenes, its typed commands, from a known state.
/// </summary>
public static class Play
{
	private static readonly Dictionary<FieldInfo, object> start = typeof(Game).GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(f => f, f => f.GetValue(null));

	/// <summary>
	/// Game's shared state back to its start values and PlayerPrefs in an empty file of their own.
	/// </summary>
	public static void Reset()
	{
		foreach (KeyValuePair<FieldInfo, object> field in start) field.Key.SetValue(null, field.Value);
		string prefs = Path.Combine(Path.GetTempPath(), "sushi-tests-playerprefs.txt");
		File.Delete(prefs);
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
	}

	/// <summary>
	/// Loads the scene and runs its first frame, as the example starts.
	/// </summary>
	public static void Load(string scene)
	{
		Engine.SceneBuilder = Scenes.Build;
		Engine.Load(scene);
		Engine.Frame();
	}

	public static void Do(params string[] commands)
	{
		foreach (string command in commands) Commands.Run(command, TextWriter.Null);
	}

	public static string Text(string name)
	{
		return GameObject.Find(name).GetComponent<UILabel>().text;
	}

	public static string Sprite(string name)
	{
		return GameObject.Find(name).GetComponent<UISprite>().spriteName;
	}

	public static float Y(string name)
	{
		return GameObject.Find(name).transform.localPosition.y;
	}
}
