// Stand-in for the Unity engine's core, not the engine itself: objects, components, the hierarchy,
// Instantiate and Destroy, scenes and the frame loop, only as far as the game's scripts, the example
// and the tests call them. Engine is the host's side: the build list, loading, frames and clicks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj, float t = 0)
		{
			Engine.pending.Add((obj, Engine.time + t));
		}

		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			return (T)(Object)Engine.Clone(original as GameObject, parent);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		internal bool awoken, started;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				(parentTransform?.children ?? Engine.roots).Remove(this);
				parentTransform = value;
				(value?.children ?? Engine.roots).Add(this);
			}
		}
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
	}

	public class GameObject : Object
	{
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool destroyed;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this, name = name };
			transform.parent = null;
		}

		public GameObject gameObject => this;
		public bool activeSelf { get; internal set; } = true;
		public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			activeSelf = value;
			Engine.Wake(this);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var component = Attach(type);
			Engine.Wake(this);
			return component;
		}

		internal Component Attach(Type type)
		{
			var component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
	}

	public static class Engine
	{
		/// <summary>The build list: each scene's name and the method that creates its objects.</summary>
		public static readonly List<(string name, Action build)> Scenes = new List<(string, Action)>();
		public static int loadedLevel;
		public static bool quit;
		internal static readonly List<Transform> roots = new List<Transform>();
		internal static readonly List<(Object obj, double due)> pending = new List<(Object, double)>();
		internal static int? loading;
		internal static double time => frame * 0.02;
		static int frame;
		static bool building;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static IReadOnlyList<Transform> Roots => roots;

		/// <summary>Every object of the scene, active or not, each before its children.</summary>
		public static List<GameObject> Objects() => Tree(roots).ToList();

		static IEnumerable<GameObject> Tree(IEnumerable<Transform> level) =>
			level.ToList().SelectMany(t => Tree(t.children).Prepend(t.gameObject));

		/// <summary>Destroys the current scene's objects and builds scene index, then wakes it.</summary>
		public static void Load(int index)
		{
			foreach (var root in roots.ToList())
				Kill(root.gameObject);
			pending.Clear();
			loadedLevel = index;
			building = true;
			Scenes[index].build();
			building = false;
			foreach (var root in roots.ToList())
				Wake(root.gameObject);
			Console.WriteLine("loaded " + Scenes[index].name);
		}

		/// <summary>One frame: Start where it is due, Update on every active component, then the frame's end.</summary>
		public static void Frame()
		{
			frame++;
			var live = Objects().Where(o => o.activeInHierarchy).SelectMany(o => o.components).ToList();
			foreach (var c in live.Where(c => !c.started && c.gameObject.activeInHierarchy))
			{
				c.started = true;
				Send(c, "Start");
			}
			foreach (var c in live.Where(c => c.started && c.gameObject.activeInHierarchy))
				Send(c, "Update");
			EndOfFrame();
		}

		/// <summary>Runs what a button or a click does, then the frame's end (destroys, a level load).</summary>
		public static void Run(Action action)
		{
			action();
			EndOfFrame();
		}

		public static void Click(GameObject target) => Run(() => target.components.ToList().ForEach(c => Send(c, "OnMouseDown")));

		static void EndOfFrame()
		{
			foreach (var p in pending.Where(p => p.due <= time + 1e-6).ToList())
			{
				pending.Remove(p);
				if (p.obj is GameObject go)
					Kill(go);
			}
			if (loading is int index)
			{
				loading = null;
				Load(index);
			}
		}

		/// <summary>Awake, once, on the components of an object that is active in the game, and on its children.</summary>
		internal static void Wake(GameObject go)
		{
			if (building || !go.activeInHierarchy)
				return;
			foreach (var c in go.components.Where(c => !c.awoken).ToList())
			{
				c.awoken = true;
				Send(c, "Awake");
			}
			foreach (var child in go.transform.children.ToList())
				Wake(child.gameObject);
		}

		static void Kill(GameObject go)
		{
			if (go.destroyed)
				return;
			go.destroyed = true;
			foreach (var child in go.transform.children.ToList())
				Kill(child.gameObject);
			foreach (var c in go.components.Where(c => c.awoken))
				Send(c, "OnDestroy");
			(go.transform.parent?.children ?? roots).Remove(go.transform);
		}

		/// <summary>Calls a script's own message method, private too, as Unity does; an exception is logged and play goes on.</summary>
		static void Send(Component c, string message)
		{
			var key = (c.GetType(), message);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			try
			{
				method?.Invoke(c, null);
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine($"{key.Item1.Name}.{message}: {e.InnerException.Message}");
			}
		}

		/// <summary>Clones an object with its children and components; references into the original point at the clone's parts.</summary>
		internal static GameObject Clone(GameObject original, Transform parent)
		{
			var map = new Dictionary<Object, Object>();
			var clone = Copy(original, map);
			clone.name = original.name + "(Clone)";
			clone.transform.parent = parent;
			foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
				for (var type = pair.Key.GetType(); type != typeof(Component); type = type.BaseType)
					foreach (var field in type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
						field.SetValue(pair.Value, Remap(field.GetValue(pair.Key), map));
			Wake(clone);
			return clone;
		}

		static GameObject Copy(GameObject original, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(original.name) { activeSelf = original.activeSelf };
			map[original] = copy;
			map[original.transform] = copy.transform;
			copy.transform.position = original.transform.position;
			copy.transform.localScale = original.transform.localScale;
			foreach (var c in original.components)
				map[c] = copy.Attach(c.GetType());
			foreach (var child in original.transform.children)
				Copy(child.gameObject, map).transform.parent = copy.transform;
			return copy;
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o)
				return map.TryGetValue(o, out var part) ? part : o;
			if (value is Array array)
			{
				var copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++)
					copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			return value;
		}
	}
}
