/*
 * Tests how the onion slices, by building an OnionSliceAttach with one Prefab skin and then either
 * running a frame or calling OnionSlice directly. The clones are read back as BoxCollider
 * components under objects named "Cake Holder". AssertPaddled then checks how many there are and
 * where each one sits.
 */
using System;
using UnityEngine;
using Xunit;

public class OnionSliceTests : Host
{
	private static OnionSliceAttach Attach()
	{
		var attach = new GameObject("Onion").AddComponent<OnionSliceAttach>();
		attach.skins = new[] { Prefab() };
		return attach;
	}

	/// <summary>
	/// FindAll keeps the order of Engine.Objects(), so holder 0 is the first "Cake Holder" found.
	/// Passing true also collects colliders on inactive children.
	/// </summary>
	private static Component[] Clones(int holder)
	{
		var holders = Array.FindAll(Engine.Objects(), o => o.name == "Cake Holder");
		return holders[holder].GetComponentsInChildren(typeof(BoxCollider), true);
	}

	/// <summary>
	/// Four clones a slice: x at slice * (1 + gap), z at layer * gap, behind for even slices made so far and
	/// in front for odd ones.
	/// </summary>
	private static void AssertPaddled(Component[] clones, int slices, float gap)
	{
		Assert.Equal(slices * 4, clones.Length);
		for(var i = 0; i < clones.Length; i++)
		{
			var position = clones[i].transform.position;
			// For example, with gap 0.5, i = 5 is slice 1, which is odd, so side is -1. Its x is 2
			// * 1.5 = 3 and its z is -1 * 1 * 0.5 = -0.5.
			var side = i / 4 % 2 == 0 ? 1 : -1;
			Assert.Equal((i / 4 + 1) * (1 + gap), position.x, 4);
			Assert.Equal(0, position.y, 4);
			Assert.Equal(side * (i % 4) * gap, position.z, 4);
		}
	}

	[Fact]
	public void SceneSlicesTheOnionAttachAndTheAccelerator()
	{
		var attach = Attach();
		attach.sliceName = "Onion";
		attach.maxSlices = 5;
		attach.gap = 0.5f;
		attach.slices = 3;
		attach.text = "Hello";
		new GameObject("Accelerator").AddComponent<Accelerator>().osa = attach;

		Frames(1);

		// There are two holders: the attach's 3 slices, and 8 slices with a 0.003 gap that the
		// Accelerator makes.
		AssertPaddled(Clones(0), 3, 0.5f);
		AssertPaddled(Clones(1), 8, 0.003f);
		// Index 8 is the first clone of slice 2, and index 28 in the second holder is the first
		// clone of slice 7.
		Assert.Equal("Onion cake", Clones(0)[8].name);
		Assert.Equal("Hello", Clones(0)[8].GetComponentInChildren<TextMesh>().text);
		Assert.Equal("Bossman", Clones(1)[28].GetComponentInChildren<TextMesh>().text);
		Assert.NotNull(attach.myonion);
	}

	[Fact]
	public void SliceLabelsItsLastCloneOneGapAlongZ()
	{
		var onion = ScriptableObject.CreateInstance<OnionSlice>();
		onion.Construct(Attach(), "Test", 10, 0.5f, "Hi");
		onion.Slice(2);

		// With two slices, index 4 is the first clone of the last slice.
		var label = Clones(0)[4].GetComponentInChildren<TextMesh>();
		Assert.Equal("Hi", label.text);
		Assert.Equal(0.5f, label.transform.localPosition.z, 4);
	}

	[Fact]
	public void MaxSlicesIsWriteOnceAndSlicesClampToIt()
	{
		var onion = ScriptableObject.CreateInstance<OnionSlice>();
		onion.Construct(Attach(), "Test", 3, 0.5f);
		// The limit of 3 given to Construct still holds after this assignment, so Slice(12) yields
		// 3 slices.
		onion.MaxSlices = 10;
		onion.Slice(12);

		AssertPaddled(Clones(0), 3, 0.5f);
	}
}
