/*
 * Generic wrapper around a dictionary from an enum-like struct key to an EDict subtype. The
 * write-only StorageDict replaces the whole dictionary.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace RalmeRex.EnumDictionary
{
	public class EnumDictionary<T1, T2> where T1 : struct,IComparable,IConvertible,IFormattable where T2 : EDict, new()
	{
		private Dictionary<T1, T2> _storageDict;
		
		public Dictionary<T1, T2> StorageDict
		{
			set
			{
				this._storageDict = value;
			}
		}
	}
}
