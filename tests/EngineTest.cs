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

	protected static void Put(GameObject go, float x, float y, float z) => go.transform.position = new Vector3(x, y, z);
	protected static string Logged => string.Join("\n", Host.Log);
}
