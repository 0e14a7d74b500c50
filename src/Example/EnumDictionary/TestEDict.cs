/*
 * EDict subclass adding two write-only properties, each storing its value in a private field.
 */
using UnityEngine;
using RalmeRex.EnumDictionary;

namespace Example.EnumDictionary
{
	public class TestEDict : EDict
	{
		private string _someString;
		private int _someInt;

		public string SomeCustomString
		{
		set
		{
			_someString = value;
		}
		}
		
		public int SomeCounter
		{
		set
		{
			_someInt = value;
		}
		}		
	}
}
