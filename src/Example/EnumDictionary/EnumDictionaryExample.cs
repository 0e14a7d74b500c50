/*
 * Fills one TestEDict through object-initializer setters: its name, description, number and custom
 * fields, and four EDict delegate slots, one bound to a static method and three to lambdas.
 */
using UnityEngine;
using RalmeRex.EnumDictionary;


namespace Example.EnumDictionary
{
	public static class EnumDictionaryExample
	{
		public enum eNav
		{
			NoWhere,
			Start,
			Settings,
			End,
			Space,
			Jail
		};
		
		public static void EnumDictionaryExampleRun()
		{
			new TestEDict
			{
				Name = "Hey",
				SomeCustomString = "This is a String",
				SomeCounter = 1,
				Description = "This is a nice description",
				DAction = TestAction,
				DFuncInOut = a => a.ToUpper(),
				DFuncOut = () => "USE THIS!",
				DActionIn = a => Debug.Log("Async output: " + a),
				Number = 10
			};
		}

		static void TestIn(string inputString)
		{
			Debug.Log(inputString);
		}


		public delegate int CustomDelegate(int x, int y);
		static void TestAction()
		{
			Debug.Log("TEST");
		}
	}	
}
