// Stand-in for the engine's math types (not the engine): only what the scripts and the example use.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 forward => new Vector3(0f, 0f, 1f);
		public static Vector3 right => new Vector3(1f, 0f, 0f);
		public static Vector3 up => new Vector3(0f, 1f, 0f);

		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;

		/// <summary>
		/// Prints whole numbers as (x, y, width x height), which GUI.Drawn shows; Unity's Rect
		/// prints named fields, as x:, y:, width:, height:, with two decimals.
		/// </summary>
		public override string ToString() => $"({x:0}, {y:0}, {width:0} x {height:0})";
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Sin(float f) => (float)Math.Sin(f);

		public static float Cos(float f) => (float)Math.Cos(f);
	}

	/// <summary>A rotation; the engine's own type, kept inside the stand-in since no script names it.</summary>
	internal struct Quaternion
	{
		double w, x, y, z;

		Quaternion(double w, double x, double y, double z) { this.w = w; this.x = x; this.y = y; this.z = z; }

		public static readonly Quaternion identity = new Quaternion(1, 0, 0, 0);

		public static Quaternion AngleAxis(double degrees, Vector3 axis)
		{
			double length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			double half = degrees * Math.PI / 360.0, s = Math.Sin(half) / length;
			return new Quaternion(Math.Cos(half), axis.x * s, axis.y * s, axis.z * s);
		}

		/// <summary>As the engine: about z first, then x, then y.</summary>
		public static Quaternion Euler(Vector3 e) => AngleAxis(e.y, Vector3.up) * AngleAxis(e.x, Vector3.right) * AngleAxis(e.z, Vector3.forward);

		public Quaternion Inverse => new Quaternion(w, -x, -y, -z);

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z,
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var r = q * new Quaternion(0, v.x, v.y, v.z) * q.Inverse;
			return new Vector3((float)r.x, (float)r.y, (float)r.z);
		}

		/// <summary>The angles that Euler turns back into this rotation, each in [0, 360).</summary>
		public Vector3 ToEuler()
		{
			double m12 = 2 * (y * z - w * x), m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y);
			double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z), m00 = 1 - 2 * (y * y + z * z), m20 = 2 * (x * z - w * y);
			double ax = Math.Asin(Math.Clamp(-m12, -1, 1));
			bool locked = Math.Abs(m12) > 0.999999;
			double ay = locked ? Math.Atan2(-m20, m00) : Math.Atan2(m02, m22);
			double az = locked ? 0 : Math.Atan2(m10, m11);
			return new Vector3(Degrees(ax), Degrees(ay), Degrees(az));
		}

		static float Degrees(double radians)
		{
			float d = (float)(radians * 180.0 / Math.PI) % 360f;
			if (d < 0f) d += 360f;
			return d >= 360f ? 0f : d;
		}
	}
}
