// Stand-in for the Unity engine's object model: Object, GameObject, the components the scripts use
// (Transform, MonoBehaviour, Camera, Collider, Renderer, Animation), assets and Collision.
// Only the members the scripts and the example call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		/// <summary>A destroyed object compares equal to null, as in the engine.</summary>
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }

		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>Removed at the end of the frame; null or destroyed objects are ignored.</summary>
		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		/// <summary>An active copy named "NAME(Clone)" at the position, in the current scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)");
			copy.transform.position = position;
			foreach (var c in source.components)
			{
				var clone = (Component)((Object)c).MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(System.Type componentType)
		{
			var c = (Component)System.Activator.CreateInstance(componentType);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// <summary>The first active object with that name, or null.</summary>
		public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	/// <summary>Position only; the stand-in has no rotation or hierarchy, so local axes are the world's.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public void Translate(float x, float y, float z) { position += new Vector3(x, y, z); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) { Debug.Log(message); }

		/// <summary>Runs the routine to its first yield; the engine resumes it each frame after Update.</summary>
		public void StartCoroutine(System.Collections.IEnumerator routine) { Engine.Resume(this, routine); }
	}

	/// <summary>Looks along +z from its position, 60 degrees vertical field of view, on a 1024 x 768 screen.</summary>
	public class Camera : Behaviour
	{
		public float nearClipPlane = 0.3f;
		public float fieldOfView = 60f;

		/// <summary>Screen pixels (origin bottom left) and a depth in front of the camera to a world point.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float halfHeight = p.z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float halfWidth = halfHeight * Screen.width / Screen.height;
			float x = (p.x / Screen.width * 2 - 1) * halfWidth;
			float y = (p.y / Screen.height * 2 - 1) * halfHeight;
			return transform.position + new Vector3(x, y, p.z);
		}
	}

	/// <summary>An infinite plane through the object's position, facing along normal.</summary>
	public class Collider : Component
	{
		public Vector3 normal = new Vector3(0, 0, -1);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class ParticleRenderer : Renderer
	{
	}

	public enum QueueMode { CompleteOthers, PlayNow }

	/// <summary>Clips have only a length; a clip plays for that long.</summary>
	public class Animation : Behaviour
	{
		readonly Dictionary<string, float> clips = new Dictionary<string, float>();
		float end = -1;

		public void AddClip(string clipName, float length) { clips[clipName] = length; }

		public void PlayQueued(string animation, QueueMode queue)
		{
			if (clips.TryGetValue(animation, out var length)) end = Engine.time + length;
		}

		public bool isPlaying { get { return Engine.time < end; } }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Font : Object
	{
	}

	public class Collision
	{
		public GameObject gameObject;
		public Collision(GameObject other) { gameObject = other; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
