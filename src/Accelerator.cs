using UnityEngine;

	public class Accelerator : MonoBehaviour
	{
	public string textbuffer;
	public OnionSliceAttach osa;

	void Start ()
	{
		UpdateText();
		
		// A ScriptableObject has to come from CreateInstance rather than new.
		OnionSlice oc = OnionSlice.CreateInstance<OnionSlice>();

		oc.Construct(osa,"someName");
		
		oc.ChangeGap(0.003f);
		oc.ChangeSlices(10);
		
		oc.Slice(8);
		oc.ChangeText("Bossman");


	}
	
	void UpdateText()
	{
		// In 2D games, we might instead use a 2D collider to specify the area to cast rays within.
		Vector2 mousePos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		RaycastHit hit;
		
		if (Input.GetMouseButton(0)) 
		{
		   // A hit is recorded only if the left button is held at the moment of a tick, and rays
		   // stop at 100 units.
		   if (Physics.Raycast(Camera.main.ScreenPointToRay(mousePos), out hit, 100.0f))
			{

				textbuffer = Time.frameCount  + " " + hit.collider.gameObject.name;
			}    
			
		}
		
		
		// Reschedules itself by name every 0.9 s, so the loop lasts as long as the component does;
		// renaming the method breaks the string.
		Invoke("UpdateText", 0.9f);
	}	
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	
}
