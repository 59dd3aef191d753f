// Stand-in for the Unity engine's static services (time, input, screen, saved settings, GUI,
// application, audio, physics, logging, coroutines and the Android bridge): only the members
// that the game's scripts, the example and the tests call. What a host sets or reads is in Host.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public static class Time
	{
		/// <summary>The frame's length times timeScale.</summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public class Gyroscope
	{
		public bool enabled;
		public Quaternion attitude;
	}

	public static class Input
	{
		public static readonly Gyroscope gyro = new Gyroscope();
		public static bool GetKey(KeyCode key) => Host.Keys.Contains(key);
		public static bool GetKeyDown(KeyCode key) => Host.Keys.Contains(key);
		public static bool GetMouseButton(int button) => button == 0 && Host.mouse;
		public static float GetAxis(string axisName) => Host.Axes.GetValueOrDefault(axisName);
	}

	public static class Screen
	{
		public static int width = 1280, height = 800;
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static void DrawTexture(Rect position, Texture image) => Host.Drawn.Add($"texture {image?.name} {position}");

		/// <summary>True in the frame of a click inside the rect, mapped through matrix; the first button to take a click uses it up.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Host.Drawn.Add($"button {style?.name} {position}");
			if (Host.Click is Vector2 p && position.Contains(matrix.Inverse(p)))
			{
				Host.Click = null;
				return true;
			}
			return false;
		}
	}

	public static class Application
	{
		/// <summary>The scene registered under that name runs after this frame.</summary>
		public static void LoadLevel(string name) => Host.pending = name;
		public static void Quit() { Host.Quit = true; Host.Write("Application.Quit"); }
		public static void OpenURL(string url) => Host.Write("Application.OpenURL " + url);
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public struct RaycastHit
	{
		public Transform transform;
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>The nearest collider box that the ray enters within maxDistance; a box around the origin is not hit.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			float length = MathF.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			float[] o = { origin.x, origin.y, origin.z }, d = { direction.x / length, direction.y / length, direction.z / length };
			float best = maxDistance;
			foreach (var c in Host.Colliders())
			{
				var p = c.transform.position;
				float[] centre = { p.x, p.y, p.z }, half = { c.size.x / 2, c.size.y / 2, c.size.z / 2 };
				float enter = float.NegativeInfinity, leave = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float lo = centre[i] - half[i], hi = centre[i] + half[i];
					if (d[i] == 0)
					{
						if (o[i] < lo || o[i] > hi) leave = float.NegativeInfinity;
						continue;
					}
					float t1 = (lo - o[i]) / d[i], t2 = (hi - o[i]) / d[i];
					enter = Math.Max(enter, Math.Min(t1, t2));
					leave = Math.Min(leave, Math.Max(t1, t2));
				}
				if (enter >= 0 && enter <= leave && enter <= best)
				{
					best = enter;
					hitInfo = new RaycastHit { transform = c.transform, collider = c };
				}
			}
			return hitInfo.collider != null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Host.Write(message?.ToString());
		/// <summary>Draws nothing: there is no renderer.</summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	/// <summary>Finds the plug-in's class by its Java class name among the loaded assemblies.</summary>
	public class AndroidJavaObject
	{
		readonly object instance;

		public AndroidJavaObject(string className, params object[] args)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null)
				?? throw new Exception("java.lang.ClassNotFoundException: " + className);
			instance = Activator.CreateInstance(type, args);
		}

		public void Call(string methodName, params object[] args) => Call<object>(methodName, args);
		public T Call<T>(string methodName, params object[] args) => (T)instance.GetType().GetMethod(methodName).Invoke(instance, args);
	}
}
