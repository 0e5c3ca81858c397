// Stand-in for the engine's physics, camera and sound (no real physics, no rendering, no audio device):
// box colliders placed by position and size with rotation ignored, rays, and a sound that only knows
// whether it plays and at what pitch.
using System;

namespace UnityEngine
{
	public class BoxCollider : Component
	{
		public Vector3 size = new Vector3(1f, 1f, 1f);
		public bool isTrigger;

		internal bool Overlaps(BoxCollider other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			return Math.Abs(a.x - b.x) * 2 < size.x + other.size.x && Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
				&& Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
		}

		/// <summary>How far along the ray its box begins, or null when the ray misses it within the distance.</summary>
		internal float? Hit(Ray ray, float distance)
		{
			float near = 0f, far = distance;
			Vector3 c = transform.position;
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z }, direction = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] low = { c.x - size.x / 2, c.y - size.y / 2, c.z - size.z / 2 }, high = { c.x + size.x / 2, c.y + size.y / 2, c.z + size.z / 2 };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(direction[i]) < 1e-6f)
				{
					if (origin[i] < low[i] || origin[i] > high[i]) return null;
					continue;
				}
				float t1 = (low[i] - origin[i]) / direction[i], t2 = (high[i] - origin[i]) / direction[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return null;
			}
			return near;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public BoxCollider collider;
		public float distance;
	}

	public static class Physics
	{
		/// <summary>The nearest active collider along the ray within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit { distance = distance };
			foreach (var collider in Engine.Active<BoxCollider>())
				if (collider.Hit(ray, hitInfo.distance) is float d)
					hitInfo = new RaycastHit { collider = collider, distance = d };
			return hitInfo.collider != null;
		}
	}

	public class Camera : Component
	{
		/// <summary>A plain projection: one pixel is one unit, from the camera's position along its forward axis.</summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray(transform.TransformPoint(new Vector3(position.x, position.y, 0f)), transform.forward);
	}

	public class AudioSource : Component
	{
		public float pitch = 1f;

		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;
	}

	/// <summary>Only declared by the scripts; there is no Android here.</summary>
	public class AndroidJavaClass
	{
	}
}
