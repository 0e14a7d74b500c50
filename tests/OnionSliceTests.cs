using System;
using UnityEngine;
using Xunit;

public class OnionSliceTests : Host
{
	private OnionSlice Onion(int maxSlices, float gap)
	{
		var attach = new GameObject("Onion").AddComponent<OnionSliceAttach>();
		attach.skins = new[] { Prefab() };
		var onion = ScriptableObject.CreateInstance<OnionSlice>();
		onion.Construct(attach, "Test", maxSlices, gap);
		return onion;
	}

	private static Component[] Clones()
	{
		var holder = Array.Find(Engine.Objects(), o => o.name == "Cake Holder");
		return holder.GetComponentsInChildren(typeof(BoxCollider), true);
	}

	[Fact]
	public void SliceStandsFourClonesASliceWherePaddleSaysAndLabelsTheLast()
	{
		var onion = Onion(10, 0.5f);
		onion.Slices = 2;
		onion.Slice();
		onion.Text = "Hi";

		var clones = Clones();
		Assert.Equal(8, clones.Length);
		for(var slice = 1; slice <= 2; slice++)
		{
			for(var layer = 0; layer < 4; layer++)
			{
				var position = clones[(slice - 1) * 4 + layer].transform.position;
				Assert.Equal(slice * 1.5f, position.x, 4);
				Assert.Equal(0, position.y, 4);
				Assert.Equal(layer * 0.5f, position.z, 4);
			}
		}
		Assert.Equal("Test cake", clones[4].name);
		var label = clones[4].GetComponentInChildren<TextMesh>();
		Assert.Equal("Hi", label.text);
		Assert.Equal(0.5f, label.transform.localPosition.z, 4);
	}
}
