// The example host: the rest of the engine's host part. It loads "Menu", then runs one typed command a line
// from standard input on the engine stand-in, until the input ends or the game quits. See README.md.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Load("Menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	/// <summary>Runs one command. A lifted finger shows as Ended for one frame, then a frame passes without it.</summary>
	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
		switch (words.FirstOrDefault())
		{
			case "tap":
				Input.Down(-1, Number(1), Number(2));
				Frames(1);
				Input.Up(-1);
				Frames(2);
				break;
			case "down":
				Input.Down((int)Number(1), Number(2), Number(3));
				Frames(1);
				break;
			case "move":
				Input.Move((int)Number(1), Number(2), Number(3));
				Frames(1);
				break;
			case "up":
				Input.Up((int)Number(1));
				Frames(2);
				break;
			case "key" when words.ElementAtOrDefault(1) == "escape":
				Input.Key(KeyCode.Escape);
				Frames(1);
				break;
			case "wait":
				Frames((int)Number(1));
				break;
			case "show":
				Console.Write(Show());
				break;
			case null:
				break;
			default:
				Console.WriteLine("commands: tap X Y, down F X Y, move F X Y, up F, key escape, wait N, show");
				break;
		}
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count && !Engine.quit; i++)
			Engine.Frame();
	}

	/// <summary>The loaded scene, the active cameras, what the last OnGUI drew, the texts, the cars and the barrier.</summary>
	public static string Show()
	{
		var text = new StringBuilder($"scene {Application.loadedLevelName}\n");
		var active = Engine.sceneObjects.Where(o => o.active).ToList();
		var cameras = active.Select(o => o.GetComponent(typeof(Camera)) as Camera).Where(c => c != null).ToList();
		text.AppendLine("cameras: " + string.Join(", ", cameras.Select(c => c.gameObject.name)));
		foreach (var drawn in GUI.drawn)
			text.AppendLine("  " + drawn);
		foreach (var o in active)
		{
			if (o.GetComponent(typeof(GUIText)) is GUIText label)
				text.AppendLine($"text {o.name}: {label.text}");
			if (o.audio != null)
				text.AppendLine($"{o.name} at {o.transform.position} heading {o.transform.eulerAngles.y:0.0} pitch {o.audio.pitch:0.000}" + (o.audio.isPlaying ? " engine on" : ""));
			if (o.GetComponent("sarisiyahhareket") != null)
				text.AppendLine($"{o.name} at {o.transform.localEulerAngles.z:0.0} degrees");
			// On the menu: where each tappable object in view lies on the screen, origin at the bottom left.
			var box = o.GetComponent(typeof(BoxCollider)) as BoxCollider;
			if (Application.loadedLevelName == "Menu" && box != null && cameras.Count > 0)
			{
				Vector3 at = cameras[0].transform.InverseTransformPoint(o.transform.position);
				if (at.z > 0 && at.z <= 100 && Math.Abs(at.x - Screen.width / 2) * 2 < Screen.width + box.size.x)
					text.AppendLine($"tap {o.name}: x {at.x - box.size.x / 2:0} to {at.x + box.size.x / 2:0}, y {at.y - box.size.y / 2:0} to {at.y + box.size.y / 2:0}");
			}
		}
		return text.ToString();
	}
}
