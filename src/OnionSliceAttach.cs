/*
 * Component whose Inspector fields configure an OnionSlice created on Start. It calls Construct
 * with the name, maximum and gap, slices the set count, and then applies the text if one is given.
 */
using UnityEngine;

public class OnionSliceAttach : MonoBehaviour
{
	public GameObject[] skins;
	public int slices;
	public int maxSlices;
	public float gap;
	public string text;
	public string sliceName;
	public OnionSlice myonion;
	
	void Start()
	{
		myonion = OnionSlice.CreateInstance<OnionSlice>();
		myonion.Construct(this, sliceName, maxSlices, gap);
		myonion.Slice(slices);
		if(text != null)
		{
			myonion.ChangeText(text);
		}
	}
}
