// Stand-in for the Unity engine's objects and components: only what the game's scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public static Object FindObjectOfType(System.Type type)
		{
			return GameObject.Live().FirstOrDefault(type.IsInstanceOfType);
		}
	}

	public sealed class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this, name = name };
			foreach (var f in typeof(T).GetFields())
				if (f.FieldType == typeof(GUIStyle) && f.GetValue(c) == null)
					f.SetValue(c, new GUIStyle());
			components.Add(c);
			Host.Call(c, "Awake");
			if (c is Behaviour b && b.enabled && activeSelf)
				Host.Call(c, "OnEnable");
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Animation animation { get { return GetComponent<Animation>(); } }

		/// <summary>
		/// No OnDisable is called when deactivating, unlike Unity; reactivating calls OnEnable on
		/// enabled behaviours.
		/// </summary>
		public void SetActive(bool value)
		{
			bool was = activeSelf;
			activeSelf = value;
			if (value && !was)
				foreach (var b in components.OfType<Behaviour>().Where(b => b.enabled).ToArray())
					Host.Call(b, "OnEnable");
		}

		public bool CompareTag(string value)
		{
			return tag == value;
		}

		public void SendMessage(string message)
		{
			foreach (var c in components.OfType<MonoBehaviour>().ToArray())
				Host.Call(c, message);
		}

		internal static IEnumerable<Component> Live()
		{
			return all.ToArray().Where(g => g.activeSelf).SelectMany(g => g.components.ToArray());
		}

		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(g => g.activeSelf && g.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return all.Where(g => g.activeSelf && g.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		bool on = true;
		internal bool started;

		public bool enabled
		{
			get { return on; }
			// Turning enabled off calls no OnDisable, unlike Unity.
			set
			{
				bool was = on;
				on = value;
				if (value && !was && gameObject.activeSelf)
					Host.Call(this, "OnEnable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Host.StartCoroutine(this, routine);
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// position and localPosition are separate fields, so a parent does not link them as it
		/// does in Unity.
		/// </summary>
		public Vector3 position, localPosition, localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Transform root { get { return parent ? parent.root : this; } }

		/// <summary>
		/// Inactive objects are searched too, unlike Unity's default.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			return GameObject.all.Where(g => g.transform.IsChildOf(this)).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
		}

		bool IsChildOf(Transform other)
		{
			return this == other || parent && parent.IsChildOf(other);
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		public void Translate(Vector3 translation)
		{
			position += rotation * translation;
		}

		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler(eulers);
		}
	}

	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public class CharacterController : Collider { }

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class AudioClip : Object { }

	public class Texture : Object { }

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// Plays nothing, where Unity plays the clip.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		/// <summary>
		/// Only pixelInset counts; Unity also places it by the object's position.
		/// </summary>
		public bool HitTest(Vector2 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}

	public class Animation : Behaviour
	{
		string playing;

		/// <summary>
		/// A clip counts as playing until another is played, with no end in time as in Unity;
		/// PlayQueued drops its clip once anything has played.
		/// </summary>
		public void Play(string animation)
		{
			playing = animation;
		}

		public void PlayQueued(string animation)
		{
			if (playing == null)
				playing = animation;
		}

		public bool IsPlaying(string animation)
		{
			return playing == animation;
		}
	}

	public class HideInInspector : System.Attribute { }

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>
		/// Each collider is tested as a sphere of its radius, whatever its real shape.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			Vector3 dir = direction.normalized;
			foreach (var c in GameObject.Live().OfType<Collider>())
			{
				Vector3 toCentre = c.transform.position - origin;
				float along = Vector3.Dot(toCentre, dir);
				float inside = c.radius * c.radius - (toCentre.sqrMagnitude - along * along);
				float distance = along - Mathf.Sqrt(inside);
				if (inside >= 0 && distance >= 0 && distance <= nearest)
				{
					nearest = distance;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
