// Stand-in for the Unity engine, with the console as its screen
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy (GameObject obj)
		{
			// This stub only switches the object off and prints "off", unlike Unity, which
			// destroys it.
			obj.SetActive (false);
		}
	}

	public class GameObject : Object
	{
		public Transform transform;
		public bool activeSelf = true;
		List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
			Console.WriteLine (name + (value ? " on" : " off"));
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			// Awake and then Start run at once here, unlike Unity, which delays Start until just
			// before the first Update.
			T component = new T { gameObject = this };
			components.Add (component);
			(component as MonoBehaviour)?.Call ("Awake");
			(component as MonoBehaviour)?.Call ("Start");
			return component;
		}

		public T GetComponent<T> ()
		{
			return (T) (object) components.Find (c => c is T);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component
	{
		List<Transform> children = new List<Transform> ();

		public void SetParent (Transform parent)
		{
			parent.children.Add (this);
		}

		public Transform Find (string path)
		{
			Transform found = this;
			foreach (string name in path.Split ('/')) {
				// If a middle step is missing, found becomes null and the next step throws, unlike
				// Unity's Find, which returns null.
				found = found.children.Find (c => c.gameObject.name == name);
			}
			return found;
		}

		public Transform FindChild (string name)
		{
			return Find (name);
		}
	}

	public class MonoBehaviour : Component
	{
		internal void Call (string methodName)
		{
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}

		public void Invoke (string methodName, float time)
		{
			Time.due.Add ((Time.time + time, () => Call (methodName)));
		}
	}

	public static class Time
	{
		public static float time;
		internal static List<(float, Action)> due = new List<(float, Action)> ();

		public static void Pass (float seconds)
		{
			time += seconds;
			foreach (var invoke in due.FindAll (d => d.Item1 <= time)) {
				due.Remove (invoke);
				invoke.Item2 ();
			}
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public bool isKinematic;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.WriteLine (message);
		}
	}

	public enum RuntimePlatform
	{
		Android = 11
	}

	public static class Application
	{
		public static RuntimePlatform platform;
	}

	public class AndroidJavaObject : IDisposable
	{
		public void Dispose ()
		{
		}

		public void Call (string methodName)
		{
			Console.WriteLine ("no Java: " + methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className)
		{
		}

		public T GetStatic<T> (string fieldName) where T : new ()
		{
			return new T ();
		}
	}

	public class HideInInspector : Attribute
	{
	}
}
