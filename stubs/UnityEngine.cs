// A plain stand-in for the game engine, which is not on these machines: only the members that src/ calls.
// It draws and loads nothing: what the engine would do for the player it writes as a line to standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private bool destroyed;
		public virtual string name { get; set; }
		protected virtual bool alive => !destroyed;
		public static implicit operator bool(Object o) => o != null && o.alive;
		public static void Destroy(Object o) { o.destroyed = true; Console.WriteLine("Destroyed " + o.name); }
		public static void DestroyImmediate(Object o) => Destroy(o);
	}

	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();
		public HideFlags hideFlags;
		public Transform transform = new Transform();
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			foreach (Type type in components)
			{
				Component component = (Component)Activator.CreateInstance(type);
				component.gameObject = this;
				this.components.Add(component);
			}
		}
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name => gameObject.name;
		protected override bool alive => base.alive && gameObject;
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class GUIText : Component
	{
		public Vector2 pixelOffset;
		public string text { set => Console.WriteLine(name + ": " + value); }
	}

	public class Transform { public Vector3 position; }
	public enum HideFlags { HideAndDontSave }
	public class ExecuteInEditMode : Attribute { }
	public struct Vector2 { public Vector2(float x, float y) { } }
	public struct Vector3 { public Vector3(float x, float y, float z) { } }
	public static class Mathf { public static float Max(float a, float b) => Math.Max(a, b); }
	// Set by whoever plays the engine's part.
	public static class Time { public static float time, realtimeSinceStartup; }

	public static class Application
	{
		public static void LoadLevel(string name) => Console.WriteLine("Loaded level " + name);
		public static void OpenURL(string url) => Console.WriteLine("Opened URL " + url);
	}
}
