using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on a fresh menu with no saved progress and plays through the example's commands.</summary>
public abstract class Play
{
	protected Play()
	{
		File.Delete(PreviewLabs.PlayerPrefs.path);
		Input.Clear();
		Time.timeScale = 1f;
		Engine.quit = false;
		Engine.log.Clear();
		Scenes.Register();
		Engine.Load("Menu");
	}

	protected static void Run(params string[] commands)
	{
		foreach (string command in commands)
			Program.Run(command);
	}

	/// <summary>Loads a scene the way a script does: LoadLevel, then the frame in which it happens.</summary>
	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	protected static GameObject Object(string name) => Engine.sceneObjects.First(o => o.name == name);

	protected static bool Drawn(string content) => GUI.drawn.Any(d => d.content == content);

	protected static string Cameras() =>
		string.Join(" ", Engine.sceneObjects.Where(o => o.active && o.GetComponent(typeof(Camera)) != null).Select(o => o.name));

	/// <summary>Drives the car straight into its spot: gas for 104 frames, then coasting to a stop.</summary>
	protected static void Park(int car) =>
		Run($"tap {new[] { 170, 276, 383 }[car - 1]} 657", "down 1 1200 90", "wait 104", "up 1", "wait 100");
}
