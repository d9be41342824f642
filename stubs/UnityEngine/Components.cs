// Stands in for Unity (UnityEngine): camera, plain box physics, sound, materials, text assets and the IMGUI, kept as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	// Looks along +z from its position, with Unity's default vertical field of view of 60 degrees.
	public class Camera : Component
	{
		static float focal { get { return Screen.height / 2f / (float)Math.Tan(Math.PI / 6); } }

		/// <summary>
		/// Takes any live camera, unlike Unity, which returns only an enabled one tagged
		/// MainCamera.
		/// </summary>
		public static Camera main { get { return Engine.Live().OfType<Camera>().FirstOrDefault(); } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			var d = position - transform.position;
			return new Vector3(Screen.width / 2f + d.x / d.z * focal, Screen.height / 2f + d.y / d.z * focal, d.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return transform.position + new Vector3((position.x - Screen.width / 2f) / focal * position.z, (position.y - Screen.height / 2f) / focal * position.z, position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(transform.position, ScreenToWorldPoint(new Vector3(position.x, position.y, 1)) - transform.position);
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class SphereCollider : Collider
	{
	}

	// No motion is simulated.
	public class Rigidbody : Component
	{
		public bool isKinematic;

		public void AddForce(float x, float y, float z) { }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit { collider = Nearest(ray.origin, ray.direction, distance) };
			return hitInfo.collider != null;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance)
		{
			return Nearest(origin, direction.normalized, distance) != null;
		}

		// The nearest box that the ray enters within the distance; a box that holds the origin is not entered.
		static Collider Nearest(Vector3 o, Vector3 d, float distance)
		{
			Collider nearest = null;
			float best = distance;
			foreach (var c in Engine.Live().OfType<Collider>())
			{
				Vector3 p = c.transform.position, s = c.transform.localScale;
				float[] origin = { o.x, o.y, o.z }, dir = { d.x, d.y, d.z }, centre = { p.x, p.y, p.z }, half = { Math.Abs(s.x) / 2, Math.Abs(s.y) / 2, Math.Abs(s.z) / 2 };
				float enter = float.NegativeInfinity, leave = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float lo = centre[i] - half[i] - origin[i], hi = centre[i] + half[i] - origin[i];
					if (dir[i] == 0)
					{
						if (lo > 0 || hi < 0) leave = float.NegativeInfinity;
						continue;
					}
					float t1 = lo / dir[i], t2 = hi / dir[i];
					enter = Math.Max(enter, Math.Min(t1, t2));
					leave = Math.Min(leave, Math.Max(t1, t2));
				}
				if (enter > 0 && enter <= leave && enter <= best)
				{
					best = enter;
					nearest = c;
				}
			}
			return nearest;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = clip;
			if (clip) Engine.sounds.Add(clip.name);
		}

		// Plays the clip on its own, so that it outlives the object that asked for it.
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			if (clip) Engine.sounds.Add(clip.name);
		}
	}

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;

		/// <summary>
		/// Gives the shared material itself, unlike Unity, which gives each renderer its own copy.
		/// </summary>
		public Material material { get { return sharedMaterial ?? (sharedMaterial = new Material()); } set { sharedMaterial = value; } }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		/// <summary>
		/// Width and height are ignored here.
		/// </summary>
		public Texture2D(int width, int height) { }
	}

	public class GUISkin : Object
	{
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	// Reads the text assets from the Resources folder that the build puts beside the program.
	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			// Only text assets load here; Unity also loads other asset types.
			if (systemTypeInstance != typeof(TextAsset) || !File.Exists(file)) return null;
			return new TextAsset { name = path, text = File.ReadAllText(file) };
		}
	}

	// GUI coordinates start at the top left. What a frame drew stays in drawn until the next frame's OnGUI.
	public static class GUI
	{
		public static GUISkin skin;
		public static readonly List<(string kind, Rect rect, string text)> drawn = new List<(string, Rect, string)>();

		public static void Label(Rect position, string text) { drawn.Add(("label", position, text)); }

		public static void Label(Rect position, Texture image) { drawn.Add(("texture", position, image ? image.name : "")); }

		public static bool Button(Rect position, string text)
		{
			drawn.Add(("button", position, text));
			return Input.GetMouseButtonDown(0) && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
