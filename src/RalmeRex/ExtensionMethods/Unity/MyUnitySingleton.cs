/*
 * Generic MonoExtendedEditor base with runtime-only fields and a static _instance slot that is
 * separate for each T. It sets the inherited deleted flag on destroy.
 */
using UnityEngine;
using System;

namespace RalmeRex.ExtensionMethods.Unity
{
	[Obsolete("Use AutoComponentHolder instead")]
	public class MyUnitySingleton<T> : MonoExtendedEditor where T : MonoBehaviour
	{
		[NonSerialized]
		public bool _destroyed;
		
		[NonSerialized]
		public T _this;
		
		[NonSerialized]
		protected static T _instance;
		
		void OnDestroy()
		{
			deleted = true;
		}
		
		void Awake()
		{
		}
		
		public void Gar()
		{
		}
		
		public static void HandleDuplicates()
		{
		}
	}
}
