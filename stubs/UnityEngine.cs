// Stand-in for the Unity engine, which is not rebuilt here: only the UnityEngine members uxLib calls.
// It plays the engine's part: AddComponent sends Awake, then Start; Destroy sends OnDestroy at once.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			Send(obj, "OnDestroy");
		}

		// No scenes are loaded here, so there is nothing to survive.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		internal static void Send(Object target, string message)
		{
			target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component
		{
			T component = Activator.CreateInstance<T>();
			component.gameObject = this;
			Send(component, "Awake");
			Send(component, "Start");
			return component;
		}
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message)
		{
		}
	}
}
