using UnityEngine;

public class FrameRate60 : MonoBehaviour 
{
	// Use this for initialization
	void Awake () 
	{
		// Only a request; the platform or vsync can still cap or override it.
		Application.targetFrameRate = 60;
	}
}
