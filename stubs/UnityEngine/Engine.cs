// Stand-in for the Unity engine's player loop (not engine API): the host runs frames through it.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		private static readonly List<Call> invokes = new List<Call>();

		private sealed class Call
		{
			public float due;
			public MonoBehaviour target;
			public string methodName;
		}

		/// <summary>
		/// One frame: Start once for new scripts, then FixedUpdate, Update, LateUpdate, then the Invoke calls due.
		/// Time advances by 1/Application.targetFrameRate when one is set, else by Time.fixedDeltaTime.
		/// </summary>
		public static void RunFrame()
		{
			Time.frameCount++;
			Time.deltaTime = Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : Time.fixedDeltaTime;
			Time.time += Time.deltaTime;
			var behaviours = new List<MonoBehaviour>();
			foreach(var gameObject in scene.ToArray())
			{
				foreach(var component in gameObject.components)
				{
					if(component is MonoBehaviour)
					{
						behaviours.Add((MonoBehaviour)component);
					}
				}
			}
			foreach(var behaviour in behaviours)
			{
				if(behaviour && !behaviour.started)
				{
					behaviour.started = true;
					Send(behaviour, "Start", null);
				}
			}
			foreach(var message in new[] { "FixedUpdate", "Update", "LateUpdate" })
			{
				foreach(var behaviour in behaviours)
				{
					if(behaviour)
					{
						Send(behaviour, message, null);
					}
				}
			}
			var due = invokes.FindAll(call => call.due <= Time.time);
			invokes.RemoveAll(due.Contains);
			foreach(var call in due)
			{
				if(call.target)
				{
					Send(call.target, call.methodName, null);
				}
			}
		}

		/// <summary>
		/// The objects in the scene, for the host to look at.
		/// </summary>
		public static GameObject[] Objects()
		{
			return scene.ToArray();
		}

		/// <summary>
		/// Drops the scene, the pending Invoke calls, the clock and the input, for a new scene.
		/// </summary>
		public static void Reset()
		{
			scene.Clear();
			invokes.Clear();
			Time.time = 0;
			Time.frameCount = 0;
			Application.targetFrameRate = -1;
			Application.isEditor = false;
			Input.Reset();
		}

		internal static void Schedule(MonoBehaviour target, string methodName, float delay)
		{
			invokes.Add(new Call { due = Time.time + delay, target = target, methodName = methodName });
		}

		/// <summary>
		/// Calls the message by name on the script's class or, failing that, its bases, private ones too.
		/// </summary>
		internal static void Send(Object target, string methodName, object value)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for(var type = target.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				var method = type.GetMethod(methodName, flags);
				if(method != null)
				{
					try
					{
						method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
					}
					catch(TargetInvocationException e)
					{
						ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}
					return;
				}
			}
		}
	}
}
