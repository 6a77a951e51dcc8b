// Stand-in for the Unity engine (UnityEngine), which can't be had here: objects, components and
// scripts, with only the members the game's scripts call and what the example host needs to build
// scenes. Messages (Awake, Main, Start, Update, OnTriggerEnter, SendMessage) are found by name.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Clones the original's object with its components' fields into the scene as "NAME(Clone)".
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			foreach (Component component in source.components)
			{
				if (!(component is Transform)) clone.Attach(component.Copy());
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Engine.Spawn(clone);
			return original is GameObject ? clone : (Object)clone.transform;
		}

		/// <summary>
		/// Removes the object from the scene at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		/// <summary>
		/// Removes the object from the scene once t seconds have passed.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			Engine.Destroy((GameObject)obj, Time.time + t);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public string name { get; set; }
		public string tag { get; set; } = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
		}

		public Transform transform => (Transform)components[0];

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (Engine.InScene(this)) Engine.Awake(component);
		}

		/// <summary>
		/// The first component of the type or of a type derived from it.
		/// </summary>
		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public Component[] GetComponents(Type type)
		{
			return components.FindAll(type.IsInstanceOfType).ToArray();
		}

		public void SendMessage(string methodName)
		{
			Send(methodName);
		}

		public void SendMessage(string methodName, object value)
		{
			Send(methodName, value);
		}

		/// <summary>
		/// Calls the method on every script of this object that has it; with none, logs an error.
		/// </summary>
		private void Send(string methodName, params object[] args)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				if (component is MonoBehaviour script && script.Call(methodName, args)) received = true;
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>
		/// An object of the loaded scene with that name, else null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.Find(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();

		public Renderer renderer => gameObject.GetComponent<Renderer>();

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}

		public void SendMessage(string methodName)
		{
			gameObject.SendMessage(methodName);
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void StartCoroutine_Auto(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}

		/// <summary>
		/// A clone is new to the loop, so it gets its own Start.
		/// </summary>
		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}

		/// <summary>
		/// Runs the message if this script has it, public or not; one that returns IEnumerator runs
		/// as a coroutine. A fault in it is logged and the game goes on.
		/// </summary>
		internal bool Call(string message, params object[] args)
		{
			System.Reflection.MethodInfo method = Engine.FindMessage(GetType(), message, args.Length);
			if (method == null) return false;
			try
			{
				if (method.Invoke(this, args) is IEnumerator routine) StartCoroutine_Auto(routine);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
			return true;
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>
		/// Objects have no parents here, so the local position is the position.
		/// </summary>
		public Vector3 localPosition
		{
			get { return position; }
			set { position = value; }
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}

	public class Camera : Component
	{
		/// <summary>
		/// The Camera on the scene object tagged MainCamera.
		/// </summary>
		public static Camera main => Engine.Find(o => o.tag == "MainCamera" && o.GetComponent<Camera>() != null)?.GetComponent<Camera>();
	}

	public class Collider : Component
	{
	}

	/// <summary>
	/// There is no physics: moving the body sets its position.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 position => transform.position;

		public void MovePosition(Vector3 position)
		{
			transform.position = position;
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			copy.material = new Material { color = material.color };
			return copy;
		}
	}

	public class Material
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}
}
