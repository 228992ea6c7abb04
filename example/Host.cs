// The example host: boots the stand-in engine at Cena1, reads one command a line (stdin or a file piped
// in), runs the frames and prints the scene, the last frame's GUI and the log of that command.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	public string Output { get; private set; }

	public Host()
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Engine.Start(Scenes.Table(), "Cena1");
		Output = Frames(1, false);
	}

	public static void Main()
	{
		var host = new Host();
		Console.Write(host.Output);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.Write("> " + line + "\n" + host.Run(line));
		}
	}

	/// <summary>Runs one command and returns what it prints.</summary>
	public string Run(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string rest = string.Join(" ", words.Skip(1));
		int frames = 1;
		Engine.Log.Clear();
		try
		{
			switch (words[0])
			{
				case "click": Engine.QueueClick(rest); break;
				case "type": Engine.QueueTyping(rest); break;
				case "down":
				case "drag":
					bool at = words.Length > 3 && float.TryParse(words[^2], out _) && float.TryParse(words[^1], out _);
					var target = Find(NameBefore(words, at ? 2 : 0));
					if (at) Input.mousePosition = new Vector3(Number(words[^2]), Number(words[^1]), 0);
					Engine.Send(target, words[0] == "down" ? "OnMouseDown" : "OnMouseDrag");
					break;
				case "hold": Input.SetMouseButton((int)Number(rest), true); break;
				case "release": Input.SetMouseButton((int)Number(rest), false); break;
				case "axis": Input.SetAxis("Mouse X", Number(rest)); break;
				case "move":
					Find(NameBefore(words, 3)).transform.position =
						new Vector3(Number(words[^3]), Number(words[^2]), Number(words[^1]));
					break;
				case "toggle": Find(NameBefore(words, 1)).GetComponent<Toggle>().isOn = words[^1] == "on"; break;
				case "field": Find(words[1]).GetComponent<InputField>().text = string.Join(" ", words.Skip(2)); break;
				case "haptic":
					if (words[1] == "depth") PluginImport.depth = Number(words[2]);
					else if (words[1] == "button1") PluginImport.button1 = words[2] == "on";
					else if (words[1] == "button2") PluginImport.button2 = words[2] == "on";
					else throw new FormatException();
					break;
				case "exit": Engine.Send(Find(words[1]), "OnCollisionExit", new Collision(Find(words[2]))); break;
				case "frames": frames = (int)Number(rest); break;
				default: return "unknown command: " + line + "\n";
			}
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
		{
			return "cannot read: " + line + "\n";
		}
		catch (MissingMemberException e)
		{
			return e.Message + "\n";
		}
		return Output = Frames(frames, words[0] == "click");
	}

	/// <summary>The object's name: the words after the command, less the last few (it may hold spaces).</summary>
	static string NameBefore(string[] words, int trailing) { return string.Join(" ", words.Skip(1).Take(words.Length - 1 - trailing)); }

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static GameObject Find(string name)
	{
		return GameObject.Find(name) ?? throw new MissingMemberException("no active object named " + name);
	}

	/// <summary>
	/// Runs the frames, then one more after a click was taken or a scene loaded, so that what it
	/// changed is what shows (the engine draws each frame once).
	/// </summary>
	static string Frames(int count, bool clicking)
	{
		string unused = null;
		for (int i = 0; i < count && !Engine.QuitRequested; i++)
		{
			bool loaded = Engine.RunFrame();
			if (i == 0) unused = Engine.TakeUnusedClick();
			bool again = loaded || (i == 0 && clicking && unused == null);
			for (int extra = 0; again && extra < 5 && !Engine.QuitRequested; extra++) again = Engine.RunFrame();
		}
		var text = new StringBuilder("[" + Engine.SceneName + "]\n");
		foreach (var item in Engine.Drawn)
			text.Append(new string(' ', 2 * item.Depth + 2) + item.Kind + " " + item.Text + "\n");
		foreach (var group in Engine.Log.GroupBy(l => l))
			text.Append("log: " + group.Key + (group.Count() > 1 ? " (x" + group.Count() + ")" : "") + "\n");
		if (unused != null) text.Append("nothing took the click: " + unused + "\n");
		if (Engine.QuitRequested) text.Append("quit\n");
		return text.ToString();
	}
}
