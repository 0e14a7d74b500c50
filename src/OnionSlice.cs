/*
 * Builds a row of "slices", each made of four random skin copies, and labels them. Construct
 * stores the attach component, the name, a maximum count that can be set only once, and the gap.
 * Slices is capped at that maximum, so set it after Construct. Slice then instantiates four skins
 * per slice under a new holder, spaces them along x and z by the gap, and reapplies any stored
 * text. _activeSlices persists across Slice calls and sets each slice's direction. _subjectToClone
 * keeps the latest primary copy, which is the one Text edits.
 */
using UnityEngine;
using RalmeRex.ExtensionMethods.Unity;
using MathTables = RalmeRex.MathTables;

	public partial class OnionSlice : ScriptableObject
	{
	private GameObject _subjectToClone;
	private OnionSliceAttach _attach;
	private string _sliceName;
	/// <summary>
	/// Guards MaxSlices so that only its first assignment takes effect.
	/// </summary>
	private bool _maxAlreadySet;
	private int __maxSlices;
	public int MaxSlices
	{
		set
		{
			// For example, if Construct sets 10, a later assignment of 20 is dropped.
			if(!_maxAlreadySet)
			{
			this.__maxSlices = value;
			_maxAlreadySet = true;
			}
		}
	}
	
	private int _activeSlices;
	private int _slices;
	public int Slices
	{
		set
		{
			// The count is capped at __maxSlices: with a maximum of 10, a request for 12 stores
			// 10. Before MaxSlices is set the cap is 0, so any positive request becomes 0.
			if(value <= __maxSlices)
			{
				_slices = value;
			}
			else
			{
				_slices = __maxSlices;
			}
		}
	}
	
	private float _gap;
	public float Gap
	{
		get
		{
			return _gap;
		}
		set
		{
			_gap = value;	
		}
	}
	
	private string _text;
	public string Text
	{
		set
		{
			// Works on the TextMesh of the clone made by the most recent Slice, and runs before
			// the field is stored; set before any Slice, the text waits for the next one.
			Text__SetTextOnSlices(value);
			_text = value;
		}
	}
	
	private void Text__SetTextOnSlices(string pvalue)
	{
		if(_subjectToClone == null)
		{
			return;
		}
		// Takes the first TextMesh on the clone or its children.
		var label = _subjectToClone.GetComponentInChildren<TextMesh>();
			
		// Within01 is tried on the label's world z Euler angle, then y, then x. The first that
		// passes sets the local z offset: +Gap for z, -Gap for y or x. If none passes, the
		// position is left unchanged.
		if(MathTables.Cutty.Within01(label.transform.rotation.eulerAngles.z))
		{
			label.transform.localPosition = new Vector3(0,0, (1 * Gap) );
		}
		else if(MathTables.Cutty.Within01(label.transform.rotation.eulerAngles.y))
		{
			label.transform.localPosition = new Vector3(0,0, -(1 * Gap) );
		}
		else if(MathTables.Cutty.Within01(label.transform.rotation.eulerAngles.x))
		{
			label.transform.localPosition = new Vector3(0, 0, -(1 * Gap) );
		}
		
		label.text = pvalue;
		
	}
	
	enum ExtrudeDirection
	{
		Behind,
		Infront,
		Center
	}
	
	/// <summary>
	/// Call this before setting Slices or slicing. MaxSlices keeps only its first value, and any
	/// text given here waits for the first Slice, since no clone exists yet.
	/// </summary>
	public void Construct(OnionSliceAttach attach, string sliceName, int maxSlices = 10, float gap = 0.02f, string text = null)
	{
		this._attach = attach;
		this._sliceName = sliceName;
		this.MaxSlices = maxSlices;
		this.Gap = gap;
		if(text != null)
		{
			this.Text = text;
		}
	}
		
	public void Slice()
	{
			// Each call makes a new holder, so repeated Slice calls add more copies rather than
			// replacing the earlier ones.
			var cakeHolder = new GameObject("Cake Holder");
			
			// Runs _slices times with i starting at 1, so the first slice sits at x = 1 + Gap, not
			// at the origin.
			for(var i = 1; i < _slices + 1; i++)
			{
				// With int bounds, Random.Range excludes the upper bound, so any index of skins
				// can be picked.
				GameObject skin = GameObject.Instantiate(_attach.skins[Random.Range(0,_attach.skins.Length)]) as GameObject;
			
				// Extra labels
				GameObject skin3 = GameObject.Instantiate(_attach.skins[Random.Range(0,_attach.skins.Length)]) as GameObject;
			
				// Extra labels
				GameObject skin4 = GameObject.Instantiate(_attach.skins[Random.Range(0,_attach.skins.Length)]) as GameObject;
			
				GameObject skin2 = GameObject.Instantiate(_attach.skins[Random.Range(0,_attach.skins.Length)]) as GameObject;
			
				skin.transform.parent = cakeHolder.transform;
				// Only the first of the four copies becomes _subjectToClone, the copy that gets
				// renamed and labelled.
				_subjectToClone = skin;
			
				skin2.transform.parent = cakeHolder.transform;

				skin3.transform.parent = cakeHolder.transform;

				skin4.transform.parent = cakeHolder.transform;
			
				_subjectToClone.gameObject.name = _sliceName + " cake";
			
			Vector3 v = new Vector3(0,1 + (1 * Gap));

				#region
			
			// Draws _slices + 1 green vertical guide lines at x = j + Gap, for j from -1 upward,
			// each kept for 60 seconds.
			for(int j = -1;j < _slices;j++)
			{
				Debug.DrawLine(new Vector3(j + Gap, 0, 1 + Gap), new Vector3(j + Gap, 2, 1 + Gap), Color.green, 60);
				
			}
			
			// The direction comes from the running count: slice 0 extrudes Behind, slice 1
			// Infront, and so on, continuing across Slice calls.
			var dX = AlternateDirection(_activeSlices);
			
			// The skin or one of its children must have a BoxCollider for this line.
			Debug.DrawLine(new Vector3(_activeSlices * Gap, v.y, 0), new Vector3(_activeSlices * Gap + skin.GetComponentInChildren<BoxCollider>().size.x , v.y, 0), Color.green);

			// Positions are zeroed before paddle, so each copy's placement is absolute rather than
			// added to the prefab's own offset.
			_subjectToClone.transform.position = Vector3.zero;
						
			skin2.transform.position = Vector3.zero;
			skin3.transform.position = Vector3.zero;
			skin4.transform.position = Vector3.zero;
			
			// Layers 0 to 3 step along z by Gap. With Gap 0.02 and Behind, z is 0, 0.02, 0.04 and
			// 0.06; with Infront the signs flip.
			_subjectToClone.transform.position = paddle(_subjectToClone.transform.position,0,dX,i);
			skin2.transform.position = paddle(skin2.transform.position,1,dX,i);
			skin3.transform.position = paddle(skin3.transform.position,2,dX,i);
			skin4.transform.position = paddle(skin4.transform.position,3,dX,i);
				#endregion
			_activeSlices++;
		}
		// Reapplies the stored text to the newest clone, because text set before any slice existed
		// had no clone to write to.
		if(_text != null)
		{
			Text__SetTextOnSlices(_text);
		}
	}
	
	/// <summary>
	/// Behind for an even count of slices, Infront for an odd one.
	/// </summary>
	ExtrudeDirection AlternateDirection(int slices)
	{
		return slices % 2 == 0 ? ExtrudeDirection.Behind : ExtrudeDirection.Infront;
	}
	
	/// <summary>
	/// Moves the position to the slice's place along x, and to the layer's place along z: toward +z
	/// for Behind, toward -z for Infront, on the slice itself for Center.
	/// </summary>
	Vector3 paddle(Vector3 position, int layer, ExtrudeDirection direction, int slice)
	{
		// Example: slice 2 with Gap 0.02 adds 2.04 to x.
		position.x += slice * (1 + Gap);
		if(direction == ExtrudeDirection.Behind)
		{
			position.z += layer * Gap;
		}
		else if(direction == ExtrudeDirection.Infront)
		{
			position.z -= layer * Gap;
		}
		return position;
	}
}
