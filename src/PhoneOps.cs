using UnityEngine;

public static class PhoneOps
{
	/// <summary>
	/// The first touch, or an empty Touch (deltaTime 0, read as released) when none is down.
	/// </summary>
	public static Touch FindTouch()
	{
		if(Input.touchCount > 0)
		{
			return Input.GetTouch(0);
		}
		return new Touch();
	}
}
