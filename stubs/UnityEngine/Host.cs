// Stand-in for the host side of the Unity engine: the registered scenes, the frame loop, and
// what a host or a test sets for a frame (keys, click, drag axes) or reads after it (log, GUI).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static readonly List<string> Log = new List<string>();
		/// <summary>What OnGUI drew in the last frame.</summary>
		public static readonly List<string> Drawn = new List<string>();
		/// <summary>Down for the next frame.</summary>
		public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();
		/// <summary>A click for the next frame, at a screen pixel from the top left.</summary>
		public static Vector2? Click;
		public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
		public static bool Quit;

		internal static readonly List<GameObject> Objects = new List<GameObject>();
		internal static string pending;
		internal static bool mouse;
		static float time;
		static int frame;
		static readonly List<Routine> routines = new List<Routine>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal class Routine
		{
			public IEnumerator body;
			public float at;
			public int frame;
		}

		public static void Write(string line) => Log.Add(line);

		/// <summary>The object of that name in the scene, active or not.</summary>
		public static GameObject Find(string name) => Objects.FirstOrDefault(o => o.name == name);

		/// <summary>Empties the scene and the engine's state, for a test.</summary>
		public static void Reset()
		{
			Empty();
			Log.Clear();
			Drawn.Clear();
			Keys.Clear();
			Axes.Clear();
			PlayerPrefs.DeleteAll();
			Click = null;
			pending = null;
			Quit = false;
			Time.timeScale = 1;
			AudioListener.pause = false;
			Screen.width = 1280;
			Screen.height = 800;
			Input.gyro.attitude = Quaternion.identity;
		}

		public static void Load(string name)
		{
			if (!Scenes.TryGetValue(name, out var build))
			{
				Write($"Level '{name}' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			Empty();
			build();
			Write($"Loaded level {name}");
		}

		static void Empty()
		{
			Objects.Clear();
			routines.Clear();
			touching.Clear();
		}

		/// <summary>Frames of 1/60 s for the given seconds of unscaled time, or until the game quits.</summary>
		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds * 60); n > 0 && !Quit; n--) Frame();
		}

		public static void Frame(float seconds = 1f / 60)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			mouse = Click != null;
			var behaviours = Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var b in behaviours.Where(b => !b.awoken)) { b.awoken = true; Call(b, "Awake"); }
			foreach (var b in behaviours.Where(b => !b.started)) { b.started = true; Call(b, "Start"); }

			var colliders = Colliders().ToList();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (!(a.isTrigger || b.isTrigger) || !Overlap(a, b)) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					foreach (var m in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(m, "OnTriggerEnter", b);
					foreach (var m in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(m, "OnTriggerEnter", a);
				}
			touching = now;

			foreach (var b in behaviours.Where(b => b.gameObject.activeInHierarchy)) Call(b, "Update");
			foreach (var r in routines.ToList().Where(r => r.frame < frame && time >= r.at))
			{
				routines.Remove(r);
				Step(r);
			}
			Drawn.Clear();
			foreach (var b in behaviours.Where(b => b.gameObject.activeInHierarchy)) Call(b, "OnGUI");

			Keys.Clear();
			Axes.Clear();
			Click = null;
			mouse = false;
			if (pending != null)
			{
				var name = pending;
				pending = null;
				Load(name);
			}
		}

		internal static IEnumerable<Collider> Colliders() =>
			Objects.Where(o => o.activeInHierarchy).Select(o => o.collider).Where(c => c != null);

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 p = a.transform.position - b.transform.position, s = (a.size + b.size) * 0.5f;
			return Math.Abs(p.x) < s.x && Math.Abs(p.y) < s.y && Math.Abs(p.z) < s.z;
		}

		/// <summary>Runs a coroutine up to its next yield, and keeps it until its wait is over.</summary>
		internal static void Step(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return;
			}
			catch (Exception e)
			{
				Write($"{e.GetType().Name}: {e.Message}");
				return;
			}
			r.frame = frame;
			r.at = time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
			routines.Add(r);
		}

		internal static MethodInfo Find(Type type, string name, int parameters) =>
			type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);

		/// <summary>Calls the engine's message if the behaviour has it; an exception is logged and the frame goes on.</summary>
		static void Call(MonoBehaviour b, string name, params object[] args)
		{
			var m = Find(b.GetType(), name, args.Length);
			if (m == null) return;
			try
			{
				if (m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator e) b.StartCoroutine(e);
			}
			catch (Exception e)
			{
				Write($"{e.GetType().Name}: {e.Message}");
			}
		}
	}
}
