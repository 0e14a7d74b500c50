using UnityEngine;

namespace RalmeRex.MyUnityAutoAdd
{
	/// <summary>
	/// Generic MonoBehaviour base keyed on the deriving type, as MTNav uses it.
	/// </summary>
	public class MyUnityAutoAdd<T> : MonoBehaviour where T : MonoBehaviour
	{
	}
}
