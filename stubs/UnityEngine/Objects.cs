// Stands in for Unity (UnityEngine): its objects, components and transforms, plainly, for the game's scripts to run without the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int count;
		internal readonly int id = ++count;
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		public static Object Instantiate(Object original)
		{
			if (original is GameObject go) return Engine.Copy(go, null);
			if (original is Component c) return Engine.Copy(c.gameObject, null).components[c.gameObject.components.IndexOf(c)];
			var copy = (Object)original.MemberwiseClone();
			copy.name = original.name + "(Clone)";
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var copy = Instantiate(original);
			var t = copy is GameObject go ? go.transform : ((Component)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public string tag = "Untagged";
		internal bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		internal bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>
		/// Matches the exact name only; Unity reads slashes in the name as a path through parents.
		/// </summary>
		public static GameObject Find(string name) { return Engine.objects.Find(g => g.activeInHierarchy && g.name == name); }

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) { return Engine.objects.Find(g => g.activeInHierarchy && g.tag == tag); }

		public Component AddComponent(Type componentType) { return Attach((Component)Activator.CreateInstance(componentType)); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		/// <summary>
		/// Awake runs at once even on an inactive object, where Unity waits until the object
		/// becomes active.
		/// </summary>
		internal Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			Engine.Send(c, "Awake");
			Engine.Send(c, "Main");
			return c;
		}

		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (var child in transform.children) child.gameObject.SetActiveRecursively(state);
		}
	}

	public class Component : Object
	{
		internal bool started;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		Quaternion localRotation = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		// A child follows its parent's position only: parents here neither turn nor scale their children.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				var p = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p;
			}
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Quaternion rotation { get { return localRotation; } set { localRotation = value.normalized; } }

		public Vector3 eulerAngles { get { return localRotation.eulerAngles; } set { rotation = Quaternion.Euler(value.x, value.y, value.z); } }

		public void Rotate(float xAngle, float yAngle, float zAngle) { rotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle); }

		public void Translate(float x, float y, float z) { position += localRotation * new Vector3(x, y, z); }

		public void Translate(Vector3 translation) { Translate(translation.x, translation.y, translation.z); }

		public void LookAt(Transform target) { LookAt(target.position); }

		public void LookAt(Vector3 worldPosition)
		{
			var f = worldPosition - position;
			if (f.magnitude == 0) return;
			float d = (float)Math.Sqrt(f.x * f.x + f.z * f.z);
			rotation = Quaternion.Euler((float)(Math.Atan2(-f.y, d) * 180 / Math.PI), (float)(Math.Atan2(f.x, f.z) * 180 / Math.PI), 0);
		}

		/// <summary>
		/// Searches direct children by exact name only; Unity's Find also follows paths such as
		/// a/b.
		/// </summary>
		public Transform Find(string name) { return children.Find(c => c.name == name); }
	}
}
