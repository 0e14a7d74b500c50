/*
 * Namespace holding one empty public class, FunctionPasses.
 */
namespace Example.Misc.FunctionPasses
{
	public class FunctionPasses
	{
	}
}
