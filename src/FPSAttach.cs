using UnityEngine;

public class FPSAttach : MonoBehaviour
{
	public float updateInterval = 0.5f;

	private float accum   = 0.0f; // FPS accumulated over the interval
	private int   frames  = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	/// <summary>
	/// Static, so every FPSAttach shares the last value that was computed.
	/// </summary>
	static float fps;

	void Start ()
	{
		timeleft = updateInterval;
	}

	void Update ()
	{
		timeleft -= Time.deltaTime;
		// Adds this frame's rate scaled by timeScale; for example deltaTime 0.02 at timeScale 1
		// adds 50.
		accum += Time.timeScale/Time.deltaTime;
		++frames;

		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// Mean rate over the interval; at 0.5 s and 50 fps this is about 25 samples averaged.
			fps = accum/frames;
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
		// Needs a GUIText on the same object, and it is written every frame, not only when the
		// interval ends.
		guiText.text = fps.ToString();

	}
}
