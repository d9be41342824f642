// Stands in for Unity (UnityEngine): the frame loop, levels, saved numbers, input, screen, time and randomness.
// Engine is the host's side: it runs one frame a call and resets the whole state for tests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("tests")]

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> doomed = new List<Object>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static int frameCount;
		// The names of the clips that started playing, for the host to read and clear.
		public static readonly List<string> sounds = new List<string>();

		/// <summary>
		/// Each message runs exactly once a frame here; Unity may run FixedUpdate several times or
		/// not at all, and OnGUI once per GUI event.
		/// </summary>
		public static void Frame()
		{
			frameCount++;
			Each("FixedUpdate");
			Triggers();
			Each("Update");
			GUI.drawn.Clear();
			Each("OnGUI");
			foreach (var o in doomed) Remove(o);
			doomed.Clear();
			Input.EndFrame();
			Application.EndFrame();
		}

		public static void Reset()
		{
			Clear();
			frameCount = 0;
			sounds.Clear();
			GUI.drawn.Clear();
			GUI.skin = null;
			Input.Reset();
			PlayerPrefs.Reset();
			Application.Reset();
			Physics.gravity = new Vector3(0, -9.81f, 0);
			Screen.width = 960;
			Screen.height = 600;
		}

		internal static void Clear()
		{
			foreach (var g in objects.ToList()) Remove(g);
			doomed.Clear();
			touching.Clear();
		}

		internal static List<Component> Live()
		{
			return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).ToList();
		}

		static void Each(string message)
		{
			foreach (var c in Live())
			{
				if (!c.started)
				{
					c.started = true;
					Send(c, "Start");
				}
				Send(c, message);
			}
		}

		// Calls the component's method of that name, public or private, with the argument if it takes one.
		internal static void Send(Component c, string message, object arg = null)
		{
			var key = (c.GetType(), message);
			if (!methods.TryGetValue(key, out var m))
				methods[key] = m = c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(x => x.Name == message && x.GetParameters().Length <= 1);
			if (m == null) return;
			try
			{
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
			}
		}

		/// <summary>
		/// Overlapping colliders on different objects always get trigger messages here; Unity also
		/// needs one of them to be a trigger and a Rigidbody on either.
		/// </summary>
		static void Triggers()
		{
			var colliders = Live().OfType<Collider>().ToList();
			var now = new HashSet<(Collider, Collider)>();
			foreach (var a in colliders)
				foreach (var b in colliders)
					if (a.id < b.id && a.gameObject != b.gameObject && Overlap(a.transform, b.transform)) now.Add((a, b));
			foreach (var (a, b) in now)
				Tell(a, b, touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter");
			foreach (var (a, b) in touching)
				if (!now.Contains((a, b)) && !a.destroyed && !b.destroyed) Tell(a, b, "OnTriggerExit");
			touching = now;
		}

		static void Tell(Collider a, Collider b, string message)
		{
			foreach (var c in a.gameObject.components.ToList()) Send(c, message, b);
			foreach (var c in b.gameObject.components.ToList()) Send(c, message, a);
		}

		// A collider is a box at its object's position, its localScale in size.
		static bool Overlap(Transform a, Transform b)
		{
			Vector3 d = a.position - b.position, s = a.localScale, t = b.localScale;
			return Math.Abs(d.x) * 2 < Math.Abs(s.x) + Math.Abs(t.x) && Math.Abs(d.y) * 2 < Math.Abs(s.y) + Math.Abs(t.y)
				&& Math.Abs(d.z) * 2 < Math.Abs(s.z) + Math.Abs(t.z);
		}

		internal static void Destroy(Object o)
		{
			doomed.Add(o);
		}

		static void Remove(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
			{
				objects.Remove(g);
				foreach (var child in g.transform.children.ToList()) Remove(child.gameObject);
				g.transform.parent = null;
				foreach (var c in g.components) c.destroyed = true;
			}
			else if (o is Component c)
				c.gameObject.components.Remove(c);
		}

		// A copy with its components' public field values and its children, named "<name>(Clone)" at the top.
		internal static GameObject Copy(GameObject original, Transform parent)
		{
			var go = new GameObject(parent == null ? original.name + "(Clone)" : original.name);
			go.tag = original.tag;
			go.activeSelf = original.activeSelf;
			go.transform.parent = parent;
			go.transform.localPosition = original.transform.localPosition;
			go.transform.rotation = original.transform.rotation;
			go.transform.localScale = original.transform.localScale;
			foreach (var child in original.transform.children) Copy(child.gameObject, go.transform);
			foreach (var c in original.components.Where(c => !(c is Transform)))
			{
				var copy = (Component)Activator.CreateInstance(c.GetType());
				// Only public fields are copied; Unity also copies fields marked SerializeField
				// and points references inside the copy at the copied objects.
				foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					var v = f.GetValue(c);
					f.SetValue(copy, v is Array a ? a.Clone() : v);
				}
				go.Attach(copy);
			}
			return go;
		}
	}

	public static class Application
	{
		static (int, string)? asked;

		public static int loadedLevel;
		public static string loadedLevelName = "";
		// The host's side: the levels' names by number, and what builds the level just loaded.
		public static string[] levelNames = new string[0];
		public static Action loader;

		public static void LoadLevel(int index) { asked = (index, index < levelNames.Length ? levelNames[index] : ""); }

		/// <summary>
		/// An unknown name loads level -1 here; Unity reports an error and loads nothing.
		/// </summary>
		public static void LoadLevel(string name) { asked = (Array.IndexOf(levelNames, name), name); }

		internal static void EndFrame()
		{
			if (asked == null) return;
			(loadedLevel, loadedLevelName) = asked.Value;
			asked = null;
			Engine.Clear();
			loader?.Invoke();
		}

		internal static void Reset()
		{
			asked = null;
			loadedLevel = 0;
			loadedLevelName = "";
			levelNames = new string[0];
			loader = null;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

		/// <summary>
		/// Kept only in memory, unlike Unity, which saves them to disk.
		/// </summary>
		public static int GetInt(string key) { return saved.TryGetValue(key, out var v) ? v : 0; }
		public static void SetInt(string key, int value) { saved[key] = value; }
		public static void DeleteKey(string key) { saved.Remove(key); }
		internal static void Reset() { saved.Clear(); }
	}

	// mousePosition is in pixels from the bottom left. The host sets it, the held buttons and the axes; downs and ups follow from the frame before.
	public static class Input
	{
		public static Vector3 mousePosition;
		public static readonly bool[] mouse = new bool[3];
		public static readonly HashSet<string> buttons = new HashSet<string>();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly bool[] mouseBefore = new bool[3];
		static readonly HashSet<string> buttonsBefore = new HashSet<string>();

		public static bool GetMouseButton(int button) { return mouse[button]; }
		public static bool GetMouseButtonDown(int button) { return mouse[button] && !mouseBefore[button]; }
		public static bool GetMouseButtonUp(int button) { return !mouse[button] && mouseBefore[button]; }
		public static bool GetButton(string name) { return buttons.Contains(name); }
		public static bool GetButtonDown(string name) { return buttons.Contains(name) && !buttonsBefore.Contains(name); }
		public static bool GetButtonUp(string name) { return !buttons.Contains(name) && buttonsBefore.Contains(name); }
		/// <summary>
		/// An unset axis gives 0; Unity throws for an axis not set up in its input settings.
		/// </summary>
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var v) ? v : 0; }

		internal static void EndFrame()
		{
			mouse.CopyTo(mouseBefore, 0);
			buttonsBefore.Clear();
			buttonsBefore.UnionWith(buttons);
		}

		internal static void Reset()
		{
			mousePosition = new Vector3(0, 0, 0);
			Array.Clear(mouse);
			buttons.Clear();
			axes.Clear();
			EndFrame();
		}
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 600;
	}

	public static class Time
	{
		/// <summary>
		/// Fixed here; Unity gives the time the last frame really took.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
		public static float time { get { return Engine.frameCount * deltaTime; } }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max) { return random.Next(min, max); }
		/// <summary>
		/// Never reaches max; Unity's float Range includes it.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
