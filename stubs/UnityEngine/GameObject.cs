// Stand-in for the engine's objects (not the engine): GameObject, Component, Transform and MonoBehaviour,
// with only the members that the scripts and the example use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public bool active = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		/// <summary>Creates the object in the scene being loaded.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public AudioSource audio => GetComponent(typeof(AudioSource)) as AudioSource;

		/// <summary>The host's way to put a component on the object, as the scene would.</summary>
		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

		public static GameObject Find(string name) => Engine.objects.Find(o => o.active && o.name == name);

		public static GameObject FindWithTag(string tag) => Engine.objects.Find(o => o.active && o.tag == tag);
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		/// <summary>The engine's old shortcut to gameObject.active.</summary>
		public bool active
		{
			get => gameObject.active;
			set => gameObject.active = value;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>Calls the method by name after time seconds, then every repeatRate seconds, on scaled time.</summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate) =>
			Engine.invokes.Add(new Engine.Invoke { target = this, method = methodName, due = Time.now + time, rate = repeatRate });

		public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.target == this && i.method == methodName);
	}

	/// <summary>Position and rotation, relative to a parent when there is one; no scale.</summary>
	public class Transform : Component
	{
		Vector3 local;
		Quaternion localRotation = Quaternion.identity;
		Transform parentTransform;

		/// <summary>Setting the parent keeps the world position and rotation.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				parentTransform = value;
				position = p;
				rotation = r;
			}
		}

		internal Quaternion rotation
		{
			get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
			set => localRotation = parentTransform == null ? value : parentTransform.rotation.Inverse * value;
		}

		public Vector3 position
		{
			get => parentTransform == null ? local : parentTransform.TransformPoint(local);
			set => local = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
		}

		public Vector3 localPosition
		{
			get => local;
			set => local = value;
		}

		public Vector3 eulerAngles => rotation.ToEuler();

		public Vector3 localEulerAngles
		{
			get => localRotation.ToEuler();
			set => localRotation = Quaternion.Euler(value);
		}

		public Vector3 forward => rotation * Vector3.forward;

		public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);

		/// <summary>The position turns about the point and the object turns about the axis.</summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		public void Translate(Vector3 translation, Space relativeTo) =>
			position = position + (relativeTo == Space.Self ? rotation * translation : translation);

		public Vector3 TransformPoint(Vector3 point) => position + rotation * point;

		public Vector3 InverseTransformPoint(Vector3 point) => rotation.Inverse * (point - position);
	}
}
