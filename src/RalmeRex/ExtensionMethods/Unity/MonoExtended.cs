/*
 * MonoBehaviour base with colour-tagged logging. Log, LogWarn and LogError pass to Write with a
 * severity. Write builds one line, wraps it in rich-text colour and bold tags, and sends it to the
 * matching Debug call. OnDestroy sets deleted, so code holding a reference can check it.
 */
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
		/// NonSerialized keeps deleted out of saved data, so it starts false on each load.
		/// </summary>
		[System.NonSerialized]
		public bool deleted;
		
		void OnDestroy(){deleted = true;}
		
		public static void Log(
			object tobject, 
			LColour colour = LColour.None, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
			Write(LSeverity.Normal, tobject, colour, caller, loc, recurse);
		}
		
		public static void LogWarn(
			object tobject, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
			Write(LSeverity.Warning, tobject, LColour.Warn, caller, loc, recurse);
		}
		
		public static void LogError(
			object tobject, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
			Write(LSeverity.Error, tobject, LColour.Err, caller, loc, recurse);
		}
		
		/// <summary>
		/// With recurse, each item of a collection (not a string) is logged instead of the collection.
		/// </summary>
		static void Write(LSeverity severity, object tobject, LColour colour, string caller, string loc, bool recurse)
		{
			var items = tobject as System.Collections.IEnumerable;
			// Strings are enumerable as chars, so they are excluded to keep them whole; nested
			// collections are flattened recursively.
			if(recurse && items != null && !(tobject is string))
			{
				foreach(var item in items)
				{
					Write(severity, item, colour, caller, loc, recurse);
				}
				return;
			}
			
			// Trim drops the default one-space caller and empty loc. For example, caller " ",
			// object 5 and loc "" give "5".
			var line = (caller + " " + tobject + " " + loc).Trim();
			if(colour != LColour.None && colour != LColour.Clear)
			{
				// Err maps to red and Warn to yellow. Other names lose a trailing B and are
				// lower-cased, so RedB gives "red" and OrangeB gives "orange".
				var name = colour == LColour.Err ? "red" : colour == LColour.Warn ? "yellow" : colour.ToString().TrimEnd('B').ToLower();
				line = "<color=" + name + ">" + line + "</color>";
				// A name ending in B also wraps the coloured line in bold tags.
				if(colour.ToString().EndsWith("B"))
				{
					line = "<b>" + line + "</b>";
				}
			}
			
			if(severity == LSeverity.Error)
			{
				Debug.LogError(line);
			}
			else if(severity == LSeverity.Warning)
			{
				Debug.LogWarning(line);
			}
			else
			{
				Debug.Log(line);
			}
		}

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
