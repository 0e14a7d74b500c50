// Stand-in for the Unity engine's Component, MonoBehaviour and ScriptableObject, written from the scripts' calls.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get
			{
				return gameObject.transform;
			}
		}

		public override string name
		{
			get
			{
				return gameObject.name;
			}
			set
			{
				gameObject.name = value;
			}
		}

		public GUIText guiText
		{
			get
			{
				return gameObject.Get<GUIText>();
			}
		}

		public Rigidbody rigidbody
		{
			get
			{
				return gameObject.Get<Rigidbody>();
			}
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return gameObject.GetComponentInChildren<T>();
		}

		/// <summary>
		/// includeInactive is ignored in this stub, which searches every child; Unity skips
		/// inactive objects when it is false.
		/// </summary>
		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			return gameObject.GetComponentsInChildren(type, includeInactive);
		}

		internal virtual void Added()
		{
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}

		internal override void Teardown()
		{
			gameObject.components.Remove(this);
			destroyed = true;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.Schedule(this, methodName, time);
		}

		internal override void Added()
		{
			Engine.Send(this, "Awake", null);
			Engine.Send(this, "OnEnable", null);
		}

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}

		internal override void Teardown()
		{
			Engine.Send(this, "OnDisable", null);
			Engine.Send(this, "OnDestroy", null);
			base.Teardown();
		}
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)Activator.CreateInstance(typeof(T), true);
		}
	}
}
