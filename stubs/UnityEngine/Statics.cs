// Stand-in for the Unity engine's static services, written from the scripts' calls. The host (example,
// tests) sets Input as a player's hands would, and Application.isEditor as the editor would.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void Log(object message, Object context)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}

		/// <summary>
		/// No renderer here: nothing is drawn.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0)
		{
		}

		/// <summary>
		/// No editor here: nothing pauses.
		/// </summary>
		public static void Break()
		{
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1;
		public static int frameCount { get; internal set; }
		internal static float time;
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static bool isEditor;

		/// <summary>
		/// Engine scenes are not written here: nothing is loaded.
		/// </summary>
		public static void LoadLevelAdditiveAsync(string levelName)
		{
		}
	}

	public struct Touch
	{
		public Vector2 position;
		public float deltaTime;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		private static readonly bool[] buttons = new bool[3];
		private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		private static Touch[] touches = new Touch[0];

		public static bool GetMouseButton(int button)
		{
			return buttons[button];
		}

		public static float GetAxis(string axisName)
		{
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}

		public static int touchCount
		{
			get
			{
				return touches.Length;
			}
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		/// <summary>
		/// Not engine API: the host holds or lets go of a mouse button.
		/// </summary>
		public static void SetMouseButton(int button, bool held)
		{
			buttons[button] = held;
		}

		/// <summary>
		/// Not engine API: the host moves an axis ("Mouse X", "Mouse Y") for the coming frames.
		/// </summary>
		public static void SetAxis(string axisName, float value)
		{
			axes[axisName] = value;
		}

		/// <summary>
		/// Not engine API: the touches on the screen for the coming frames.
		/// </summary>
		public static void SetTouches(params Touch[] held)
		{
			touches = held;
		}

		internal static void Reset()
		{
			mousePosition = Vector3.zero;
			Array.Clear(buttons, 0, buttons.Length);
			axes.Clear();
			touches = new Touch[0];
		}
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		/// <summary>
		/// The max is left out.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public struct LayerMask
	{
		/// <summary>
		/// Knows the engine's built-in layers only; any other name gives -1.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			switch(layerName)
			{
				case "Default": return 0;
				case "TransparentFX": return 1;
				case "Ignore Raycast": return 2;
				case "Water": return 4;
				case "UI": return 5;
				default: return -1;
			}
		}
	}

	public static class Physics
	{
		/// <summary>
		/// Hits the nearest BoxCollider whose world box the ray crosses within the distance.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			var nearest = distance;
			foreach(var gameObject in Engine.scene)
			{
				foreach(var component in gameObject.components)
				{
					var box = component as BoxCollider;
					float along;
					if(box != null && box.Crossed(ray, out along) && along <= nearest)
					{
						nearest = along;
						hitInfo.collider = box;
					}
				}
			}
			return hitInfo.collider != null;
		}
	}
}
