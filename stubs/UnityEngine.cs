// Stand-in for the Unity engine, which does not run here: only what the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement { }

namespace UnityEngine
{
#pragma warning disable CS0660, CS0661
	public class Object
	{
		public string name;
		internal bool destroyed;
		/// <summary>
		/// Marks the object at once, while Unity defers destruction until the end of the current
		/// frame.
		/// </summary>
		public static void Destroy(Object obj) => obj.destroyed = true;
		/// <summary>
		/// Returns the original itself, whereas Unity returns a new copy.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object => original;
		// As in Unity, a destroyed object, or a component of a destroyed GameObject, equals null.
		static bool Alive(Object o) => (object)o != null && !o.destroyed && !(o is Component c && c.gameObject.destroyed);
		public static bool operator ==(Object a, Object b) => Alive(a) ? (object)a == b : !Alive(b);
		public static bool operator !=(Object a, Object b) => !(a == b);
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		public GameObject() => AddComponent<Transform>();
		public GameObject(string name) : this() => this.name = name;
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is Transform t) transform = t;
			if (c is MonoBehaviour m) Engine.Add(m);
			return c;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => activeSelf = value;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		/// <summary>
		/// These start as zero vectors, while a new Unity Transform has a scale of one.
		/// </summary>
		public Vector3 localPosition, localScale;
		public Transform parent;
		/// <summary>
		/// Only the reference is stored; Unity also lists the child under its new parent.
		/// </summary>
		public void SetParent(Transform p) => parent = p;
	}

	public class RectTransform : Transform { public Vector2 anchoredPosition; }
	public class Coroutine { }
	public class WaitForEndOfFrame { }

	public class MonoBehaviour : Component
	{
		internal bool started;
		// No frames are drawn here to wait for, so the routine runs to its end at once.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext()) { }
			return new Coroutine();
		}
	}

	public static class Engine
	{
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static void Add(MonoBehaviour b) { behaviours.Add(b); Call(b, "Awake"); }
		public static void Frame()
		{
			behaviours.RemoveAll(b => b == null);
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (!b.started) { b.started = true; Call(b, "Start"); }
				Call(b, "FixedUpdate");
			}
		}
		static void Call(MonoBehaviour b, string method) =>
			b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
	}

	public static class Resources
	{
		// A prefab here is a text file naming its component types, one a line.
		public static T Load<T>(string path) where T : Object
		{
			GameObject go = new GameObject(Path.GetFileName(path));
			foreach (string type in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab")))
				go.AddComponent(Type.GetType(type));
			return go as T;
		}
	}

	public struct Vector3 { public float x, y, z; }

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 one => new Vector2(1f, 1f);
		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator *(Vector2 a, float f) => new Vector2(a.x * f, a.y * f);
		public static implicit operator Vector3(Vector2 v) => new Vector3 { x = v.x, y = v.y };
	}

	public static class Mathf
	{
		public const float Deg2Rad = MathF.PI / 180f;
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
		public static float Sin(float f) => MathF.Sin(f);
		public static float Cos(float f) => MathF.Cos(f);
	}

	public static class Debug { public static void LogFormat(string format, params object[] args) => Console.WriteLine(format, args); }
	public static class Input { public static bool multiTouchEnabled; }
	public static class Application { public static int targetFrameRate; }
}
