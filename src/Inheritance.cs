/*
 * Inheritance forms: a class with two constructors and its subclass, an abstract class whose
 * abstract method must be overridden while the virtual one may be, and a class implementing
 * IsomeInterface.
 */
using UnityEngine;

public class parentClass
{
	public parentClass()
	{
	}
	
	public parentClass(string passedString)
	{
	}
	
	public void someParentMethod()
	{
	}
}

public class baseExample : parentClass
{
}

public abstract class virtAndAbstractClasses
{
	public abstract void myAbstractMethod();
	
	public virtual void myVirtualMethod()
	{
	}
}

public class inheritedClass : virtAndAbstractClasses
{
	public override void myAbstractMethod()
	{
	}
}

public class inheritInterface : IsomeInterface
{
	public void MethodToImplement()
	{
	}
}
