// Stand-in for the Unity engine's scene objects and components: only the members that the
// game's scripts, the example and the tests call. Positions are world positions; a child moves
// with its parent, and rotations are not handed down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.Objects.Add(this);
		}

		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) => activeSelf = value;
		internal bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public Collider collider => GetComponent<Collider>();

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

		/// <summary>Calls the method, public or not, on every MonoBehaviour here; logs an error when none has it.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (var c in components.OfType<MonoBehaviour>().ToList())
			{
				var m = Host.Find(c.GetType(), methodName, 0);
				if (m == null) continue;
				received = true;
				if (m.Invoke(c, System.Reflection.BindingFlags.DoNotWrapExceptions, null, null, null) is IEnumerator e) c.StartCoroutine(e);
			}
			if (!received) Host.Write($"SendMessage {methodName} has no receiver!");
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public AudioSource audio => GetComponent<AudioSource>();
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;
		public void StartCoroutine(IEnumerator routine) => Host.Step(new Host.Routine { body = routine });
		public void StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
	}

	public class Transform : Component
	{
		Vector3 pos, euler;
		Transform up;
		readonly List<Transform> children = new List<Transform>();

		public Vector3 position
		{
			get => pos;
			set
			{
				var delta = value - pos;
				pos = value;
				foreach (var c in children) c.position += delta;
			}
		}

		/// <summary>Given back as the engine gives them: within 0 to 360 degrees, with x within 90 of 0,
		/// as an x past that turns the same as 180 - x with y and z a half turn on.</summary>
		public Vector3 eulerAngles
		{
			get => euler;
			set
			{
				float x = Wrap(value.x);
				euler = x > 90 && x < 270 ? new Vector3(Wrap(180 - x), Wrap(value.y + 180), Wrap(value.z + 180))
					: new Vector3(x, Wrap(value.y), Wrap(value.z));
			}
		}

		static float Wrap(float a) => (a % 360 + 360) % 360;
		public Quaternion rotation { set => eulerAngles = value.eulerAngles; }

		public Transform parent
		{
			get => up;
			set
			{
				up?.children.Remove(this);
				up = value;
				up?.children.Add(this);
			}
		}

		public Vector3 TransformDirection(Vector3 direction) => Quaternion.Euler(euler.x, euler.y, euler.z) * direction;

		/// <summary>Turns by these euler angles about the object's own axes.</summary>
		public void Rotate(float x, float y, float z)
		{
			var by = Quaternion.Euler(x, y, z);
			Vector3 f = TransformDirection(by * Vector3.forward), r = TransformDirection(by * Vector3.right), u = TransformDirection(by * new Vector3(0, 1, 0));
			float d = 180 / MathF.PI;
			eulerAngles = new Vector3(MathF.Asin(Math.Clamp(-f.y, -1, 1)) * d, MathF.Atan2(f.x, f.z) * d, MathF.Atan2(r.y, u.y) * d);
		}
	}

	/// <summary>A box of the given size at its object's position.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class Animator : Component
	{
		readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public void SetInteger(string name, int value) => values[name] = value;
		public int GetInteger(string name) => values.GetValueOrDefault(name);
		public override string ToString() => string.Join(", ", values.Select(v => $"{v.Key} {v.Value}"));
	}

	public class Sprite
	{
		public string name;
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class Texture
	{
		public string name;
		public int width, height;
	}

	public class GUIStyle
	{
		public string name;
	}
}
