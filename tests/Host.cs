using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a new scene and reads what the scripts print.
/// </summary>
public abstract class Host : IDisposable
{
	private readonly TextWriter console = Console.Out;
	protected readonly StringWriter printed = new StringWriter();

	protected Host()
	{
		Engine.Reset();
		Console.SetOut(printed);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	protected static void Frames(int count)
	{
		for(var i = 0; i < count; i++)
		{
			Engine.RunFrame();
		}
	}

	/// <summary>
	/// A slice prefab as a scene holds one: a BoxCollider on its root, a TextMesh on a child.
	/// </summary>
	protected static GameObject Prefab()
	{
		var prefab = new GameObject("Slice");
		prefab.transform.position = new Vector3(0, -100, 0);
		prefab.AddComponent<BoxCollider>();
		var label = new GameObject("Label");
		label.AddComponent<TextMesh>();
		label.transform.parent = prefab.transform;
		return prefab;
	}
}
