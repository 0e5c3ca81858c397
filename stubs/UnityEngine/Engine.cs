// Stand-in for the engine (not the engine): no rendering and no real physics. It holds the scenes that the
// host registers, loads them, and runs the frame loop: Awake on load, Start before a script's first Update,
// then each frame Update, the due invokes, the trigger messages and OnGUI. Messages are found by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The scenes in the build, by name; the host fills this in.</summary>
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

		/// <summary>Everything the engine printed: each scene loaded, URL opened, the quit and each script exception.</summary>
		public static readonly List<string> log = new List<string>();

		public static bool quit;

		public const float frameTime = 1f / 60f;

		internal static List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invoke> invokes = new List<Invoke>();
		internal static string pendingLevel;
		static HashSet<(BoxCollider, BoxCollider)> overlaps = new HashSet<(BoxCollider, BoxCollider)>();

		internal class Invoke
		{
			public MonoBehaviour target;
			public string method;
			public double due;
			public float rate;
		}

		public static IReadOnlyList<GameObject> sceneObjects => objects;

		public static void Print(string line)
		{
			log.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Replaces the loaded scene with the named one and sends Awake to its scripts.</summary>
		public static void Load(string name)
		{
			objects = new List<GameObject>();
			invokes.Clear();
			overlaps.Clear();
			scenes[name]();
			Application.loadedLevelName = name;
			Print("Loaded scene " + name);
			foreach (var script in Scripts())
				Send(script, "Awake");
		}

		/// <summary>Runs one frame on the input that the host has set.</summary>
		public static void Frame()
		{
			Time.now += Time.deltaTime;
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Send(script, "Start");
			}
			foreach (var script in Scripts())
				Send(script, "Update");
			foreach (var invoke in invokes.ToArray())
				while (invokes.Contains(invoke) && invoke.due <= Time.now + 1e-9)
				{
					invoke.due += invoke.rate;
					Send(invoke.target, invoke.method);
				}
			SendTriggers();
			GUI.drawn.Clear();
			GUI.angle = 0f;
			foreach (var script in Scripts())
				Send(script, "OnGUI");
			Input.EndFrame();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				Load(level);
			}
		}

		internal static IEnumerable<T> Active<T>() => objects.Where(o => o.active).SelectMany(o => o.components.OfType<T>()).ToList();

		static IEnumerable<MonoBehaviour> Scripts() => Active<MonoBehaviour>();

		/// <summary>OnTriggerEnter and OnTriggerExit go to a trigger's scripts when another collider starts or stops overlapping it.</summary>
		static void SendTriggers()
		{
			var colliders = Active<BoxCollider>();
			var now = new HashSet<(BoxCollider, BoxCollider)>(
				from trigger in colliders where trigger.isTrigger
				from other in colliders where other != trigger && trigger.Overlaps(other)
				select (trigger, other));
			foreach (var pair in now.Except(overlaps))
				SendToObject(pair.Item1.gameObject, "OnTriggerEnter");
			foreach (var pair in overlaps.Except(now))
				SendToObject(pair.Item1.gameObject, "OnTriggerExit");
			overlaps = now;
		}

		static void SendToObject(GameObject target, string message)
		{
			foreach (var script in target.components.OfType<MonoBehaviour>().ToList())
				Send(script, message);
		}

		/// <summary>An exception from a script is printed and the frame goes on, as in the engine.</summary>
		static void Send(MonoBehaviour script, string message)
		{
			var method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
			try
			{
				method?.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				Print($"{e.InnerException.GetType().Name} in {script.GetType().Name}.{message}: {e.InnerException.Message}");
			}
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>Switches scene at the end of the frame, when the build has one of that name.</summary>
		public static void LoadLevel(string name)
		{
			if (Engine.scenes.ContainsKey(name))
				Engine.pendingLevel = name;
			else
				Engine.Print($"Level '{name}' couldn't be loaded because it is not in the build");
		}

		/// <summary>There is no store or browser here: the URL is printed.</summary>
		public static void OpenURL(string url) => Engine.Print("OpenURL " + url);

		public static void Quit()
		{
			Engine.quit = true;
			Engine.Print("Quit");
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		internal static double now;

		public static float deltaTime => Engine.frameTime * timeScale;
	}
}
