// Stand-in for the Unity engine: only the members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static List<Component> toStart = new List<Component>();

		public virtual string name { get; set; }

		static public Object Instantiate (Object original, Vector3 pos, Quaternion rot)
		{
			// Unity names the clone with a "(Clone)" suffix and copies component field values,
			// whereas this stub keeps the original name and builds each component fresh with
			// default fields.
			var clone = new GameObject(original.name);
			foreach (var c in ((GameObject)original).components)
				toStart.Add(clone.Add((Component)Activator.CreateInstance(c.GetType())));
			return clone;
		}

		/// <summary>
		/// An engine frame: calls Start on the components cloned since the last frame.
		/// </summary>

		static public void Frame ()
		{
			foreach (var c in toStart)
				c.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
			toStart.Clear();
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();

		public GameObject (string name) { this.name = name; }

		public T AddComponent<T> () where T : Component, new() { return (T)Add(new T()); }

		internal Component Add (Component c) { c.gameObject = this; components.Add(c); return c; }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
	}

	public class MonoBehaviour : Component { }
	public class TextAsset : Object { public string text; }
	public struct Vector3 { }
	public struct Quaternion { }
	public class ContextMenu : Attribute { public ContextMenu (string itemName) { } }
}
