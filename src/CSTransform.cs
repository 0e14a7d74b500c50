/*
 * Extension that sets a transform's world x, forwarding to MySetX.
 */
using UnityEngine;
using RalmeRex.ExtensionMethods.Unity;

public static class CSTransform
{
	public static void SetX(this Transform transform, float x)
	{
		transform.MySetX(x);
	}
}
