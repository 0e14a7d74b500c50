using UnityEngine;

public class OnionSliceAttach : MonoBehaviour
{
	/// <summary>
	/// Prefab pool that OnionSlice picks clones from at random.
	/// </summary>
	public GameObject[] skins;
	public int slices;
	public int maxSlices;
	public float gap;
	public string text;
	public string sliceName;
	/// <summary>
	/// Holds the generated OnionSlice asset.
	/// </summary>
	public OnionSlice myonion;
	
	void Start()
	{
	}
}
