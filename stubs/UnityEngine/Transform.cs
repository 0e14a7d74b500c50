// Stand-in for the Unity engine's Transform, written from the scripts' calls. World values follow the
// parents: their rotation, then their scale, then their offset.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		private Transform _parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 localEulerAngles
		{
			get
			{
				return localRotation.eulerAngles;
			}
			set
			{
				localRotation = Quaternion.Euler(value.x, value.y, value.z);
			}
		}

		/// <summary>
		/// Internal in this stub, while Unity's lossyScale is public.
		/// </summary>
		internal Vector3 lossyScale
		{
			get
			{
				return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale);
			}
		}

		public Vector3 position
		{
			get
			{
				if(_parent == null)
				{
					return localPosition;
				}
				return _parent.position + _parent.rotation * Vector3.Scale(_parent.lossyScale, localPosition);
			}
			set
			{
				if(_parent == null)
				{
					localPosition = value;
					return;
				}
				localPosition = Vector3.Divide(Quaternion.Inverse(_parent.rotation) * (value - _parent.position), _parent.lossyScale);
			}
		}

		public Quaternion rotation
		{
			get
			{
				return _parent == null ? localRotation : _parent.rotation * localRotation;
			}
			set
			{
				localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value;
			}
		}

		/// <summary>
		/// Keeps the world position and rotation, as the engine does.
		/// </summary>
		public Transform parent
		{
			get
			{
				return _parent;
			}
			set
			{
				var worldPosition = position;
				var worldRotation = rotation;
				if(_parent != null)
				{
					_parent.children.Remove(this);
				}
				_parent = value;
				if(value != null)
				{
					value.children.Add(this);
				}
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		public Transform root
		{
			get
			{
				return _parent == null ? this : _parent.root;
			}
		}
	}
}
