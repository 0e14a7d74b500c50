/*
 * Delegate and event patterns: static events beside a plain delegate field, an interface event
 * with its implementation, raisers that check for subscribers, and a sender and receiver using
 * EventArgs.
 */
using System;

namespace Example.Events
{
	class EventDeclarations
	{
		public delegate void dMsgHandler(string s);
		
		public static event dMsgHandler eMsgNotifier1;
		/// <summary>
		/// As a plain delegate field, not an event, it can be invoked or overwritten from outside
		/// the class, not only added to or removed from.
		/// </summary>
		public static dMsgHandler eMsgNotifier2;
		
		interface ITest
		{
			event dMsgHandler msgNotifier;
		}
		
		class TestClass : ITest
		{
			public event dMsgHandler msgNotifier;
		}
		
		static void Main()
		{
		}
		
		static void SomeMethod1(string s)
		{
		}
		
		static void SomeMethod2(string s)
		{
		}
	}
	
	class EventTestCall
	{
		public void test()
		{
		}
	}
	
	class EventProperties
	{
		public delegate void dMsgHandler(string s);
		
		private static dMsgHandler _eMsgNotifier2 = null;
		
		public static event dMsgHandler eMsgNotifier1;
		
		public static void EMsgNotifier1Invoker(string s)
		{
			// Invoking an event with no subscribers throws NullReferenceException, so the null
			// check comes first.
			if(eMsgNotifier1 != null)
			{
				eMsgNotifier1(s);
			}
		}
		
		/// <summary>
		/// Write-only: assigning replaces any handler stored in _eMsgNotifier2 rather than adding
		/// to it.
		/// </summary>
		public static dMsgHandler EMsgNotifier2
		{
			set
			{
				_eMsgNotifier2 = value;
			}
		}
		
		static void Main()
		{
		}
		
		static void SomeMethod1(string s)
		{
		}
		
		static void SomeMethod2(string s)
		{
		}
	}
	
	class EventRunner
	{
		static void Main()
		{
		}
	}
	
	class MyObjectClass
	{
		public delegate void dMsgHandler(string s);
	}
	
	public class StartEventArgs : EventArgs
	{
		public string SomeString;
	}
	
	public class Sender
	{
		public event StartEventHandler BeforeStart;
		public event StartEventHandler AfterStart;
		
		/// <summary>
		/// Protected virtual, so subclasses can raise the event or change how it is raised;
		/// handlers receive this instance as sender along with the args.
		/// </summary>
		protected virtual void OnBeforeStart(StartEventArgs e)
		{
			if(BeforeStart != null)
			{
				BeforeStart(this, e);
			}
		}
		
		protected virtual void OnAfterStart(StartEventArgs e)
		{
			if(AfterStart != null)
			{
				AfterStart(this, e);
			}
		}
		
		void DoStart()
		{
		}
	}
	
	public class Receiver
	{
		private Sender sender;
		
		void Connect()
		{
		}
		
		void sender_BeforeStart(object sender, StartEventArgs e)
		{
		}
	}
}
