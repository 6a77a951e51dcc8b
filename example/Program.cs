// The host's part of the engine: starts in the title scene and runs the typed commands.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Engine.SceneBuilder = Scenes.Build;
		Engine.Load("title");
		Engine.Frame();
		string line;
		while ((line = Console.ReadLine()) != null && Commands.Run(line, Console.Out))
		{
		}
	}
}

public static class Commands
{
	/// <summary>
	/// Runs one typed command and at least one frame after it; false for quit.
	/// </summary>
	public static bool Run(string line, TextWriter output)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return true;
		switch (words[0])
		{
			case "quit":
				return false;
			case "wait":
				Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
				return true;
			case "click":
				Click(words[1], output);
				break;
			case "hit":
				Hit(string.Join(" ", words.Skip(1).Take(words.Length - 2)), words[words.Length - 1], output);
				break;
			case "show":
				Show(output);
				break;
			default:
				output.WriteLine("commands: click METHOD, hit OBJECT TAG, wait SECONDS, show, quit");
				break;
		}
		Engine.Frame();
		return true;
	}

	/// <summary>
	/// A button press: the method's message to the scene object whose script has it.
	/// </summary>
	private static void Click(string method, TextWriter output)
	{
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		GameObject button = Engine.Objects.FirstOrDefault(o => o.GetComponents(typeof(MonoBehaviour)).Any(c => c.GetType().GetMethod(method, flags, Type.EmptyTypes) != null));
		if (button == null) output.WriteLine("no object here has " + method);
		else button.SendMessage(method);
	}

	/// <summary>
	/// A contact: the object's scripts get OnTriggerEnter with the collider of a scene object
	/// tagged so, or of a loose one with that tag where the scene has none.
	/// </summary>
	private static void Hit(string name, string tag, TextWriter output)
	{
		GameObject target = GameObject.Find(name);
		if (target == null)
		{
			output.WriteLine("no object " + name);
			return;
		}
		GameObject other = Engine.Objects.FirstOrDefault(o => o.tag == tag && o != target) ?? new GameObject(tag) { tag = tag };
		target.SendMessage("OnTriggerEnter", other.GetComponent<Collider>() ?? other.AddComponent<Collider>());
	}

	private static void Show(TextWriter output)
	{
		output.WriteLine("scene " + Engine.SceneName);
		foreach (GameObject o in Engine.Objects)
		{
			Vector3 p = o.transform.localPosition;
			string line = string.Format(CultureInfo.InvariantCulture, "  {0} ({1:0.##}, {2:0.##}, {3:0.##})", o.name, p.x, p.y, p.z);
			UIWidget widget = o.GetComponent<UIWidget>();
			if (widget is UILabel label) line += " text \"" + label.text + "\"";
			if (widget is UISprite sprite) line += " sprite \"" + sprite.spriteName + "\"";
			if (widget != null) line += string.Format(CultureInfo.InvariantCulture, " alpha {0:0.##}", widget.color.a);
			output.WriteLine(line);
		}
	}
}
