/// <summary>
/// Declares a single method, MethodToImplement, taking and returning nothing.
/// </summary>
public interface IsomeInterface
{
	void MethodToImplement();
}
