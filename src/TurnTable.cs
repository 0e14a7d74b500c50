using UnityEngine;

public partial class TurnTable : MonoBehaviour 
{
	
	 // cameraTurn Detection
	public Touch cachedTouch;
	
	
	// Cache Variables	
	private bool TouchPressed;
	private float TouchLastMovedDistance;
	
	private bool UseMouseInput;
	private float TouchTravelDistance;
	private float UpDownDegrees;
	private float distance = 2.0f;
	public Transform objectToRotate;
	public Transform cameraToPivot;
	// Update is called once per frame
	void LateUpdate() 
	{		
		TouchUpdateCachedPos();
		TouchPress();
		TouchUnPress();
		
		//Pan the camera and check for ground and cieling validation
		
		if(TouchPressed && UseMouseInput)
		{
			// Drag runs only after a nonzero move distance and then a nonzero travel distance;
			// the touch is recorded afterwards, so the travel compares with the last frame.
			if(TouchLastMovedDistance != 0.0f)
			{
				TouchDistance();
				
				if(TouchTravelDistance != 0.0f)
				{
					Drag();
					
				}
			}
			
			TouchMoved();
		}
		
		
		var body = objectToRotate.rigidbody;
		if(body != null)
		{
			// Putting the rigidbody to sleep every frame keeps physics from moving the rotated
			// object.
			body.Sleep();
		}
		
		var go = cameraToPivot.gameObject;
		
		// Pitch comes from upDown and yaw from orbit, with no roll.
		var rot = Quaternion.Euler(upDown, orbit, 0);
		// Places the camera distance units back along the rotated -Z axis, measured from the
		// position of objectToRotate, so it circles the object.
		var cameraPos = rot * new Vector3(0, 0, -distance) + objectToRotate.position;
		go.transform.position = cameraPos;
		go.transform.rotation = rot;
	}
	
	void TouchUpdateCachedPos()
	{
		cachedTouch = PhoneOps.FindTouch();
	}
	
	void TouchPress()
	{
		if(!TouchPressed)
		{
			if(cachedTouch.deltaTime != 0.0f)
			{
				TouchPressed = !TouchPressed;
				UseMouseInput = true;
			}
		}

	}
	
	void TouchUnPress()
	{
		// Touch deltaTime of zero counts as released; all drag state is reset together.
		if(cachedTouch.deltaTime == 0.0f)
		{
			TouchPressed = false;
			UseMouseInput = false;
			TouchLastMovedDistance = 0.0f;
			TouchTravelDistance = 0.0f;
		}
	}
	
	void TouchMoved()
	{
		TouchLastMovedDistance = cachedTouch.position.magnitude;
	}
	
	void TouchDistance()
	{
		TouchTravelDistance = (TouchLastMovedDistance - cachedTouch.position.magnitude);
	}
	
	 float orbit = 0;
	 float upDown = 0;
	void Drag()
	{
		var rot = Quaternion.Euler(upDown, orbit, 0);
		
		print(rot.eulerAngles);
		
		orbit += (cachedTouch.position.x -  objectToRotate.localEulerAngles.x) * Time.deltaTime;
		upDown = cachedTouch.position.y;
		
		WrapOrbit();
	}
	
	/// <summary>
	/// Keeps orbit within one turn, 0..360.
	/// </summary>
	void WrapOrbit()
	{
		orbit %= 360;
		if(orbit < 0)
		{
			orbit += 360;
		}
	}
}
