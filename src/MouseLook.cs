/*
 * Rotates the object from mouse motion each frame. It adds the scaled Mouse X delta to the current
 * yaw and subtracts the scaled Mouse Y delta from the current pitch, for whichever axes are
 * selected. Each angle goes through ClampAngle, and the result becomes the local rotation. Start
 * freezes an attached rigidbody's rotation so physics does not change it.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

	[AddComponentMenu("Camera-Control/Mouse Look")]
public partial class MouseLook : MonoBehaviour 
{

	public enum RotationAxes 
	{
		MouseXAndY = 0,
		MouseX = 1,
		MouseY = 2
	}

	public RotationAxes axes = RotationAxes.MouseXAndY;
	public float sensitivityX = 15F;
	public float sensitivityY = 15F;
	
	public float minimumX = -360F;
	public float maximumX = 360F;
	
	public float minimumY = -60F;
	public float maximumY = 60F;
	
	float rotationX = 0F;
	float rotationY = 0F;
	
	void Update ()
	{
		if (axes == RotationAxes.MouseXAndY)
		{
		// The angle is read back from localEulerAngles every frame, not accumulated; this local
		// shadows the rotationX field.
		float rotationX = transform.localEulerAngles.y + Input.GetAxis("Mouse X") * sensitivityX;
			
			float rotationY = transform.localEulerAngles.x - Input.GetAxis("Mouse Y") * sensitivityY;
			
			// Example: a yaw read back as 350 plus a delta of 20 gives 370, which ClampAngle turns
			// into 10 before clamping to -360..360.
			rotationX = ClampAngle (rotationX, minimumX, maximumX);
			// Example: a pitch read back as 300 with no mouse motion becomes -60, which is inside
			// the default -60..60.
			rotationY = ClampAngle (rotationY, minimumY, maximumY);
			
			Quaternion xQuaternion = Quaternion.AngleAxis (rotationX, Vector3.up);
			Quaternion yQuaternion = Quaternion.AngleAxis (rotationY, Vector3.right);
			
			// Yaw times pitch applies pitch about the object's own right axis and yaw about the
			// parent's up axis.
			transform.localRotation = xQuaternion * yQuaternion;
		}
		else if (axes == RotationAxes.MouseX)
		{
			float rotationX = transform.localEulerAngles.y + Input.GetAxis("Mouse X") * sensitivityX;
			
			rotationX = ClampAngle (rotationX, minimumX, maximumX);
			
			Quaternion xQuaternion = Quaternion.AngleAxis (rotationX, Vector3.up);
			transform.localRotation = xQuaternion;
		}
		else
		{
			float rotationY = transform.localEulerAngles.x - Input.GetAxis("Mouse Y") * sensitivityY;
			
			rotationY = ClampAngle (rotationY, minimumY, maximumY);
			
			Quaternion yQuaternion = Quaternion.AngleAxis (rotationY, Vector3.right);
			transform.localRotation = yQuaternion;
		}
	}
	
	void Start ()
	{
		// Make the rigid body not change rotation
		if (rigidbody)
			rigidbody.freezeRotation = true;
	}
	
	/// <summary>
	/// Brings the angle into -180..180 (localEulerAngles reads back in 0..360), then clamps it.
	/// </summary>
	static float ClampAngle (float angle, float min, float max)
	{
		// The C# % operator keeps the dividend's sign: -370 becomes -10, and 540 becomes 180,
		// which is not above 180 and so stays.
		angle %= 360F;
		if (angle > 180F)
			angle -= 360F;
		else if (angle < -180F)
			angle += 360F;
		return Math.Clamp (angle, min, max);
	}
}
