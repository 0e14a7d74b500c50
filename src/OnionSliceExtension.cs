/*
 * Extension methods wrapping OnionSlice setters. Slice(int) sets the count, capped at the maximum,
 * before building, so it depends on Construct having run first.
 */
using UnityEngine;

public static class OnionSliceExtension
{
	public static void ChangeText(this OnionSlice obj, string newtext)
	{
		obj.Text = newtext;
	}
	
	public static void Slice(this OnionSlice obj, int slices)
	{
		obj.Slices = slices;
		obj.Slice();
	}
	
	public static void ChangeSlices(this OnionSlice obj, int slices)
	{
		obj.Slices = slices;
	}
	
	public static void ChangeGap(this OnionSlice obj, float gap)
	{
		obj.Gap = gap;
	}
}
