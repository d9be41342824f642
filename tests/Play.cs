using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on a fresh stand-in, with the scripts' static fields as the game loads them.
public abstract class Play
{
	/// <summary>
	/// xUnit builds a new instance for every test, so this runs before each one and keeps static
	/// state from leaking between tests.
	/// </summary>
	protected Play()
	{
		Engine.Reset();
		foreach (var type in typeof(ugoki).Assembly.GetTypes())
		{
			foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			// Rerunning the static constructor after the wipe restores field initializers as they
			// stand at load; swapping the two steps would wipe them again.
			type.TypeInitializer?.Invoke(null, null);
		}
	}

	protected static GameObject Make(string name, float x = 0, float y = 0, float z = 0)
	{
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	// A stage object as the levels hold them: a box collider, a renderer, a sound source and a kinematic body.
	protected static T Piece<T>(string name, float x = 0, float y = 0, float z = 0) where T : Component
	{
		var g = Make(name, x, y, z);
		g.AddComponent<Collider>();
		g.AddComponent<Renderer>();
		g.AddComponent<AudioSource>();
		g.AddComponent<Rigidbody>().isKinematic = true;
		return g.AddComponent<T>();
	}

	// A plain box collider with one script: walls, belts, marks and zones.
	protected static GameObject Box<T>(string name, float x, float y, float width = 1, float height = 1) where T : Component
	{
		var g = Make(name, x, y);
		g.transform.localScale = new Vector3(width, height, 1);
		g.AddComponent<Collider>();
		g.AddComponent<T>();
		return g;
	}

	protected static GameObject Camera()
	{
		var g = Make("Main Camera", 0, 0, -10);
		g.AddComponent<Camera>();
		g.AddComponent<AudioSource>();
		return g;
	}

	protected static AudioClip Clip(string name) { return new AudioClip { name = name }; }

	protected static void Frames(int n)
	{
		for (; n > 0; n--) Engine.Frame();
	}

	// The mouse at a GUI point (from the top left), or over a world point as the camera sees it.
	protected static void Point(float x, float y) { Input.mousePosition = new Vector3(x, Screen.height - y, 0); }

	/// <summary>
	/// WorldToScreenPoint already counts from the bottom left, so no flip is needed here, unlike
	/// Point.
	/// </summary>
	protected static void Over(GameObject g) { Input.mousePosition = UnityEngine.Camera.main.WorldToScreenPoint(g.transform.position); }

	protected static void Click()
	{
		// One frame held and one released, so scripts see both the press and the release.
		Input.mouse[0] = true;
		Engine.Frame();
		Input.mouse[0] = false;
		Engine.Frame();
	}

	protected static bool Drew(string text) { return GUI.drawn.Any(d => d.text == text); }

	/// <summary>
	/// A destroyed object converts to false.
	/// </summary>
	protected static bool Gone(Component c) { return !c.gameObject; }

	protected static int Count(string name) { return Engine.objects.Count(g => g.name == name); }
}
