/*
 * Abstract base holding a name, description, number and delegate slots, all set through write-only
 * properties. Invoke, InvokeIn and InvokeIn_EDict each call their matching stored delegate.
 * Calling one whose slot was never set throws NullReferenceException.
 */
using System;
using UnityEngine;

namespace RalmeRex.EnumDictionary
{
	public abstract class EDict
	{
		/// <summary>
		/// Protected constructor: only subclasses such as TestEDict can be instantiated. The new()
		/// constraint in EnumDictionary needs them to be parameterless.
		/// </summary>
		protected EDict ()
		{

		}

		private string _name;
		private string _description;
		private Func<string, string> _getStringIn;
		private Action _getValue;
		private Func<string> _getStringOut;
		private Action<EDict> _getValueIn_EDict;
		private Action<string> _getValueIn;
		private int? _number;

		public  string Name
		{
			set
			{
				_name = value;
			}
		}

		public  string Description
		{
			set
			{
				_description = value;
			}
		}

		public Func<string, string> DFuncInOut
		{
			set
			{
				_getStringIn = value;
			}
		}
		
		public Action DAction
		{
			set
			{
				_getValue = value;
			}
		}

		public  Func<string> DFuncOut
		{
			set
			{
				_getStringOut = value;
			}
		}

		public Action<EDict> DActionIn_EDict
		{
			set
			{
				_getValueIn_EDict = value;
			}
		}

		public  Action<string> DActionIn
		{
			set
			{
				_getValueIn = value;
			}
		}

		public  int? Number
		{
			set
			{
				_number = value;
			}
		}



		public void Invoke()
		{
			_getValue();
		}
		
		public void InvokeIn_EDict(EDict tinput)
		{
			_getValueIn_EDict(tinput);
		}
		
		public void InvokeIn(string tinput)
		{
			_getValueIn(tinput);
		}
	}
}
