/*
 * Singleton shapes: a sealed class with static and private constructors, and a generic
 * MonoBehaviour base with a static instance for each T. Also a subclass of that base, and
 * components holding private static instance fields.
 */
using UnityEngine;

public sealed class Singleton
{
	private static readonly Singleton instance;
	
	static Singleton()
	{
	}
	
	private Singleton()
	{
	}
}

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	protected static T instance;
	private string _crumbs;
}

public class ImNowASingleton : Singleton<MonoBehaviour>
{
	private string _crumbs;
	public string _arse;
	
	public void DoSomething(string txtin)
	{
	}
}

public class Logger : MonoBehaviour
{
	private static Logger instance;
	private static GameObject container;
}

public class SingletonClass : MonoBehaviour
{
	private static SingletonClass _instance;
	private static string _crumbs;
	
	public void DoSomething(string txtin)
	{
	}
}
