// Stand-in for the Unity engine's Object, written from the scripts' calls; no engine runs here.
using System.Collections.Generic;

#pragma warning disable 660, 661
namespace UnityEngine
{
	public class Object
	{
		private string _name;
		internal bool destroyed;

		public virtual string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		/// <summary>
		/// Not engine API: set by DontDestroyOnLoad, so the host can see what survives a load.
		/// </summary>
		public bool survivesLoad { get; private set; }

		public static implicit operator bool(Object unityObject)
		{
			return (object)unityObject != null && !unityObject.destroyed;
		}

		/// <summary>
		/// As in the engine, a destroyed object equals null.
		/// </summary>
		public static bool operator ==(Object a, Object b)
		{
			if(!a || !b)
			{
				return !a && !b;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static void Destroy(Object obj)
		{
			DestroyImmediate(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			if(obj)
			{
				obj.Teardown();
			}
		}

		internal virtual void Teardown()
		{
			destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			target.survivesLoad = true;
		}

		public static Object Instantiate(Object original)
		{
			var added = new List<Component>();
			var source = (GameObject)original;
			var copy = GameObject.Copy(source, null, added);
			copy.name = source.name + "(Clone)";
			copy.transform.position = source.transform.position;
			copy.transform.rotation = source.transform.rotation;
			foreach(var component in added)
			{
				component.Added();
			}
			return copy;
		}
	}
}
