using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and joins the game's classes as a scene file would.</summary>
public abstract class EngineTest
{
	protected EngineTest() => Host.Reset();

	protected static GameObject Make(string name, float x = 0, float y = 0, float z = 0, string tag = "Untagged", bool trigger = false)
	{
		var go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y, z);
		go.AddComponent<Collider>().isTrigger = trigger;
		return go;
	}

	protected static GameObject Child(string name, GameObject parent, float x = 0, float y = 0, float z = 0)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>Sets public fields by name, as a scene file does.</summary>
	protected static T Set<T>(T component, params object[] namesAndValues)
	{
		for (int i = 0; i < namesAndValues.Length; i += 2)
			component.GetType().GetField((string)namesAndValues[i]).SetValue(component, namesAndValues[i + 1]);
		return component;
	}

	/// <summary>One of Movement_Car1..4 on the car, with its tyres, indicator and Animator.</summary>
	protected static Component Movement(Type type, GameObject car, GameObject player, float speed) =>
		Set(car.AddComponent(type), "speed", speed, "left_tyre", Child("left_tyre", car), "right_tyre", Child("right_tyre", car),
			"indicator", Child("indicator", car), "Player", player, "anim", car.AddComponent<Animator>());

	protected static void Put(GameObject go, float x, float y, float z) => go.transform.position = new Vector3(x, y, z);

	/// <summary>Runs the frame with that key down.</summary>
	protected static void Press(KeyCode key)
	{
		Host.Keys.Add(key);
		Host.Frame();
	}

	/// <summary>Runs the frame with a click at that screen pixel.</summary>
	protected static void Click(float x, float y)
	{
		Host.Click = new Vector2(x, y);
		Host.Frame();
	}

	protected static string Logged => string.Join("\n", Host.Log);
}
