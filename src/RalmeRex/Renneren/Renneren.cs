/*
 * Static logging facade that forwards Log, LogWarn and LogError unchanged to MonoExtended through
 * the hds alias. Its defaults match that class's defaults, so callers get the same output without
 * naming it.
 */
using UnityEngine;
using hds = RalmeRex.ExtensionMethods.Unity.MonoExtended;

namespace RalmeRex.Renneren
{
	public static class Renneren
	{
		
		public static void Log(
			object tobject, 
			hds.LColour colour = hds.LColour.None, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
			hds.Log(tobject, colour, caller, loc, recurse);
		}
		
		public static void LogWarn(
			object tobject, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
			hds.LogWarn(tobject, caller, loc, recurse);
		}
		
		public static void LogError(
			object tobject, 
			string caller = " ", 
			string loc = "", 
			bool recurse = false)
		{
			hds.LogError(tobject, caller, loc, recurse);
		}
		
		
	}
}
