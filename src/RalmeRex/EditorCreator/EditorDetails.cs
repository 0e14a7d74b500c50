/*
 * Data holder for an editor description: flags, strings and string lists, named button callbacks,
 * and parameterless callbacks. Its two delegate types are declared inside the class.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;


namespace RalmeRex.EditorCreator
{
	public class EditorDetails
	{
		public bool            someBool;
		public string          someString;
		public List<string>    stringList;
		public Dictionary<string, dButtonMethods> buttonMethods;
		public List<string>    textAreas;
		public string          commentText;
		public dCallBack       DCallBack;
		public dCallBack       DCallBackInit;
		public bool            inited;
		public bool            drawDefaultInspector;

		public delegate void dButtonMethods();
		public delegate void dCallBack();
	}
}
