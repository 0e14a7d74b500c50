using UnityEngine;
using System;

namespace RalmeRex.ExtensionMethods.Unity
{
	public class MonoExtended : MonoBehaviour
	{	
		public enum LSeverity
		{
			Normal,
			Error,
			Warning
		}
				
		/// <summary>
		/// The B-suffixed members are separate values from their plain colours; keep the order if
		/// anything stores these as ints.
		/// </summary>
		public enum LColour
		{
			None,
			Err,
			Warn,
			RedB, Red,
			Blue, BlueB, 
			Green, GreenB, 
			Yellow, YellowB,
			Purple, PurpleB,
			Cyan, CyanB,
			Orange, OrangeB,
			Clear
		};
		
		/// <summary>
		/// NonSerialized, so the flag never survives serialization and starts out false.
		/// </summary>
		[System.NonSerialized]
		public bool deleted;
		
		/// <summary>
		/// After OnDestroy the flag stays true, so holders of a stale reference can check it.
		/// </summary>
		void OnDestroy(){deleted = true;}
		
		public static void Log(
			object tobject, 
			LColour colour = LColour.None, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
		}
		
		public static void LogWarn(
			object tobject, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
		}
		
		public static void LogError(
			object tobject, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
		}

		/// <summary>
		/// The Obsolete attribute makes callers get a compiler warning pointing at
		/// FindObjectOfType.
		/// </summary>
		[System.Obsolete("Use FindObjectOfType instead")]
		public static void GetComponentAnywhere<T>()
		{
			
		}
		
		[System.Obsolete("Use FindObjectOfType instead ( though warning not implimented yet )")]
		public static void GetComponentAnywhereOrWarn<T>()
		{

		}
		
	}
}
