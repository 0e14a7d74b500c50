// Stand-in for the Unity engine's built-in components, written from the scripts' calls; nothing is rendered
// or simulated.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Screens are 640 by 480 pixels and the field of view is 60 degrees: the centre pixel looks straight ahead.
	/// </summary>
	public sealed class Camera : Component
	{
		private const float width = 640;
		private const float height = 480;
		private const double fieldOfView = 60;

		/// <summary>
		/// The camera on the object tagged "MainCamera".
		/// </summary>
		public static Camera main
		{
			get
			{
				foreach(var gameObject in Engine.scene)
				{
					var camera = gameObject.Get<Camera>();
					if(gameObject.tag == "MainCamera" && camera != null)
					{
						return camera;
					}
				}
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			var spread = (float)Math.Tan(fieldOfView * Math.PI / 360) / (height / 2);
			var local = new Vector3((position.x - width / 2) * spread, (position.y - height / 2) * spread, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public class Collider : Component
	{
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);

		internal bool Crossed(Ray ray, out float along)
		{
			var inverse = Quaternion.Inverse(transform.rotation);
			var scale = transform.lossyScale;
			var origin = Vector3.Divide(inverse * (ray.origin - transform.position), scale);
			var direction = Vector3.Divide(inverse * ray.direction, scale);
			float enter = 0, leave = float.MaxValue;
			for(var axis = 0; axis < 3; axis++)
			{
				var half = size[axis] / 2;
				if(Math.Abs(direction[axis]) < 1e-9f)
				{
					if(Math.Abs(origin[axis]) > half)
					{
						enter = float.MaxValue;
					}
					continue;
				}
				var a = (-half - origin[axis]) / direction[axis];
				var b = (half - origin[axis]) / direction[axis];
				enter = Math.Max(enter, Math.Min(a, b));
				leave = Math.Min(leave, Math.Max(a, b));
			}
			along = enter;
			return enter <= leave;
		}
	}

	public sealed class Rigidbody : Component
	{
		public bool freezeRotation;

		/// <summary>
		/// No physics runs here, so nothing wakes.
		/// </summary>
		public void Sleep()
		{
		}
	}

	public sealed class GUIText : Component
	{
		public string text;
	}

	public sealed class TextMesh : Component
	{
		public string text;
	}

	public class GUIStyle
	{
	}

	public sealed class WaitForFixedUpdate
	{
	}

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public sealed class ExecuteInEditMode : Attribute
	{
	}

	public sealed class SerializeField : Attribute
	{
	}

	public sealed class HideInInspector : Attribute
	{
	}
}
