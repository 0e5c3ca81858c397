// Stand-in for the engine's input (not a device): the host presses, moves and lifts fingers and keys,
// and the engine gives them to the scripts as touches with phases, origin at the bottom left.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Input
	{
		static readonly List<Touch> fingers = new List<Touch>();
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static Touch[] touches => fingers.ToArray();

		public static int touchCount => fingers.Count;

		public static Touch GetTouch(int index) => fingers[index];

		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

		public static void Down(int finger, float x, float y) =>
			fingers.Add(new Touch { fingerId = finger, position = new Vector2(x, y), phase = TouchPhase.Began });

		public static void Move(int finger, float x, float y) => Set(finger, TouchPhase.Moved, new Vector2(x, y));

		public static void Up(int finger) => Set(finger, TouchPhase.Ended, null);

		public static void Key(KeyCode key) => keysDown.Add(key);

		/// <summary>Lifts every finger at once, with no Ended phase: for a fresh start.</summary>
		public static void Clear() => fingers.Clear();

		static void Set(int finger, TouchPhase phase, Vector2? position)
		{
			int i = fingers.FindIndex(t => t.fingerId == finger);
			if (i < 0) return;
			var touch = fingers[i];
			touch.phase = phase;
			touch.position = position ?? touch.position;
			fingers[i] = touch;
		}

		/// <summary>After a frame, a lifted finger is gone, the others are held still and the keys are up.</summary>
		internal static void EndFrame()
		{
			fingers.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
			for (int i = 0; i < fingers.Count; i++)
				fingers[i] = new Touch { fingerId = fingers[i].fingerId, position = fingers[i].position, phase = TouchPhase.Stationary };
			keysDown.Clear();
		}
	}
}
