/*
 * Builds one scene by hand: a camera tagged "MainCamera", a slice prefab with a BoxCollider and a
 * TextMesh child, and the project's scripts wired together through their public fields. It then
 * runs 180 frames through Engine.RunFrame with mouse button 0 held, the mouse axes moving for the
 * first 30 frames and one touch sliding for the first 10. Next it sends RennerenMain engine
 * messages and destroys the loader. Last, it prints each BoxCollider under any "Cake Holder" and
 * values read back from the other scripts.
 */
using System;
using UnityEngine;

/// <summary>
/// Does the host's part: builds one scene from the project's components, as a scene file would, runs three
/// seconds of frames with a player's hands on the mouse and the screen, then prints what each script produced.
/// </summary>
public static class Program
{
	public static void Main()
	{
		var camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(1.003f, 0, -10);

		// The prefab the slices are cloned from, kept out of the camera's view.
		var prefab = new GameObject("Slice");
		prefab.transform.position = new Vector3(0, -100, 0);
		prefab.AddComponent<BoxCollider>();
		var label = new GameObject("Label");
		label.AddComponent<TextMesh>();
		label.transform.parent = prefab.transform;

		var onion = new GameObject("Onion").AddComponent<OnionSliceAttach>();
		onion.skins = new[] { prefab };
		onion.sliceName = "Onion";
		onion.slices = 3;
		onion.maxSlices = 5;
		onion.gap = 0.02f;
		onion.text = "Hello";
		var accelerator = new GameObject("Accelerator").AddComponent<Accelerator>();
		accelerator.osa = onion;

		var look = new GameObject("Look").AddComponent<MouseLook>();

		var fps = new GameObject("FPS");
		var fpsText = fps.AddComponent<GUIText>();
		fps.AddComponent<FPSAttach>();
		fps.AddComponent<FrameRate60>();

		var table = new GameObject("Turntable").AddComponent<TurnTable>();
		table.objectToRotate = new GameObject("Turned object").transform;
		table.objectToRotate.position = new Vector3(0, 0, 10);
		table.cameraToPivot = new GameObject("Turntable camera").transform;

		var level = new GameObject("Loaded level");
		var loader = new GameObject("Loader").AddComponent<LoadLevelAdditive>();
		loader.loadedLevel = level;
		var main = new GameObject("Renneren").AddComponent<RennerenMain>();

		// (320, 240) is the centre of the stub camera's 640 by 480 screen, so a ray cast from here
		// points straight along the camera's forward axis.
		Input.mousePosition = new Vector3(320, 240);
		Input.SetMouseButton(0, true);
		for(var frame = 0; frame < 180; frame++)
		{
			// Axis values persist until set again, so from frame 30 both are set back to zero
			// rather than left moving.
			Input.SetAxis("Mouse X", frame < 30 ? 0.5f : 0);
			Input.SetAxis("Mouse Y", frame < 30 ? 0.2f : 0);
			if(frame < 10)
			{
				// The touch moves 5 pixels right per frame, from x 100 on frame 0 to 145 on frame
				// 9.
				Input.SetTouches(new Touch { position = new Vector2(100 + 5 * frame, 20), deltaTime = 1f / 60 });
			}
			else
			{
				// With no arguments the touch array is empty, so touchCount is 0 from frame 10 on.
				Input.SetTouches();
			}
			Engine.RunFrame();
		}

		main.gameObject.SendMessage("OnBecameVisible");
		main.gameObject.SendMessage("OnApplicationFocus", true);
		main.gameObject.SendMessage("OnCollisionEnter");
		main.gameObject.SendMessage("OnApplicationQuit");
		UnityEngine.Object.Destroy(loader.gameObject);

		foreach(var holder in Engine.Objects())
		{
			if(holder.name == "Cake Holder")
			{
				// With includeInactive, the search covers the holder's own components and those of
				// every descendant.
				var clones = holder.GetComponentsInChildren(typeof(BoxCollider), true);
				Console.WriteLine("Cake Holder: " + clones.Length + " clones");
				foreach(var clone in clones)
				{
					// A label whose text was never set prints without the "labelled" part.
					var text = clone.GetComponentInChildren<TextMesh>().text;
					Console.WriteLine("  " + clone.name + " at " + clone.transform.position + (text == null ? "" : " labelled " + text));
				}
			}
		}
		Console.WriteLine("Accelerator textbuffer: " + accelerator.textbuffer);
		Console.WriteLine("MouseLook rotation: " + look.transform.localEulerAngles);
		Console.WriteLine("FPS text: " + fpsText.text);
		Console.WriteLine("Turntable camera at " + table.cameraToPivot.position + ", "
			+ (table.cameraToPivot.position - table.objectToRotate.position).magnitude + " from the object");
		Console.WriteLine("Loaded level kept across loads: " + level.survivesLoad);
	}
}
