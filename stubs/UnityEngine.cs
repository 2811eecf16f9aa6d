// Stand-in for the Unity engine, which is not rebuilt here: only the members the game's code
// calls, plus what a host (the example, a test) needs to play the device and the scene. Screen and
// connectivity are whatever the host sets, as a device would report them.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum NetworkReachability
	{
		NotReachable,
		Reachable
	}

	public static class Screen
	{
		public static int width { get; set; }
		public static int height { get; set; }
		public static float dpi { get; set; }
	}

	public static class Application
	{
		public static NetworkReachability internetReachability { get; set; }
	}

	public class Object
	{
		// The stand-in loads no scenes, so every object already outlives a scene change.
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class Component : Object
	{
	}

	public class MonoBehaviour : Component
	{
	}

	// An object of the one open scene, found by its name.
	public class GameObject : Object
	{
		private static readonly List<GameObject> _scene = new List<GameObject>();
		private readonly List<Component> _components = new List<Component>();

		public string name { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			lock (_scene)
				_scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			lock (_scene)
				return _scene.Find(obj => obj.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			_components.Add(component);
			return component;
		}

		// Calls the method of that name, public or not, on every component of this object that has
		// one, as Unity delivers a message.
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in _components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, new[] { value });
			}
		}
	}
}
