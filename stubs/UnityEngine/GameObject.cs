// Stand-in for the Unity engine's GameObject, written from the scripts' calls; no engine runs here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public int layer;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.scene.Add(this);
		}

		public Transform transform { get; private set; }

		public GameObject gameObject
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// The host's way to put a script on an object: Awake, then OnEnable, run at once.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			var component = (T)Activator.CreateInstance(typeof(T), true);
			component.gameObject = this;
			components.Add(component);
			component.Added();
			return component;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			var found = GetComponentsInChildren(typeof(T), true);
			return found.Length > 0 ? (T)found[0] : null;
		}

		/// <summary>
		/// includeInactive is ignored here and every descendant is searched, while Unity leaves out
		/// inactive objects when it is false.
		/// </summary>
		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			var found = new List<Component>();
			Collect(type, found);
			return found.ToArray();
		}

		private void Collect(Type type, List<Component> found)
		{
			foreach(var component in components)
			{
				if(type.IsInstanceOfType(component))
				{
					found.Add(component);
				}
			}
			foreach(var child in transform.children)
			{
				child.gameObject.Collect(type, found);
			}
		}

		internal T Get<T>() where T : Component
		{
			foreach(var component in components)
			{
				if(component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>
		/// Lets the host deliver an engine event (OnCollisionEnter, OnApplicationQuit...) to every script here.
		/// </summary>
		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		/// <summary>
		/// When no script on the object has the method, nothing happens in this stub, whereas Unity
		/// by default logs an error that the message had no receiver.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach(var component in components.ToArray())
			{
				if(component is MonoBehaviour && component)
				{
					Engine.Send(component, methodName, value);
				}
			}
		}

		internal static GameObject Copy(GameObject source, Transform parent, List<Component> added)
		{
			var copy = new GameObject(source.name);
			copy.layer = source.layer;
			copy.tag = source.tag;
			copy.transform.parent = parent;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach(var component in source.components)
			{
				if(!(component is Transform))
				{
					var clone = component.Copy();
					clone.gameObject = copy;
					copy.components.Add(clone);
					added.Add(clone);
				}
			}
			foreach(var child in source.transform.children)
			{
				Copy(child.gameObject, copy.transform, added);
			}
			return copy;
		}

		internal override void Teardown()
		{
			foreach(var child in transform.children.ToArray())
			{
				child.gameObject.Teardown();
			}
			transform.parent = null;
			foreach(var component in components.ToArray())
			{
				component.Teardown();
			}
			destroyed = true;
			Engine.scene.Remove(this);
		}
	}
}
