// Stand-in for the engine's immediate GUI (not a renderer): nothing is drawn; what the last OnGUI would
// have drawn is kept in GUI.drawn, so that the host can print the screen. Origin at the top left.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ScaleMode { StretchToFill }

	/// <summary>A blank placeholder for the art: only its name.</summary>
	public class Texture
	{
		public string name;

		public Texture(string name) { this.name = name; }
	}

	public class GUISkin
	{
		public string name;

		public GUISkin(string name) { this.name = name; }
	}

	public class GUIText : Component
	{
		public string text;
	}

	public static class GUI
	{
		/// <summary>One thing drawn: its kind, its rectangle, its text or texture name, and the turn applied to it.</summary>
		public record Drawn(string kind, Rect rect, string content, float angle)
		{
			public override string ToString() => $"{kind} {rect} {content}" + (angle != 0f ? $" turned {angle:0.#}" : "");
		}

		public static readonly List<Drawn> drawn = new List<Drawn>();
		public static GUISkin skin;
		internal static float angle;

		/// <summary>True when a touch begins inside the rectangle.</summary>
		public static bool Button(Rect position, Texture image) => Button(position, image?.name);

		public static bool Button(Rect position, string text)
		{
			Draw("Button", position, text);
			return Input.touches.Any(t => t.phase == TouchPhase.Began && position.Contains(new Vector2(t.position.x, Screen.height - t.position.y)));
		}

		public static void Box(Rect position, string text) => Draw("Box", position, text);

		public static void Label(Rect position, string text) => Draw("Label", position, text);

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) =>
			Draw("Texture", position, image?.name);

		static void Draw(string kind, Rect position, string content) => drawn.Add(new Drawn(kind, position, content, angle));
	}

	public static class GUIUtility
	{
		/// <summary>Turns everything drawn after it in this OnGUI.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUI.angle += angle;
	}
}
