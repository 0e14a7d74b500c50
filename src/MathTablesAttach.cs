/*
 * Component holding a nested four-value eNav enum and an empty Start.
 */
using UnityEngine;

public class MathTablesAttach : MonoBehaviour
{
	public enum eNav
	{
		NoWhere,
		Start,
		Settings,
		End
	};
	
	void Start()
	{
	}
}
