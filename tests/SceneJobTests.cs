/*
 * Drives the scene scripts with simulated input and then checks their text or transforms after a
 * number of Frames. The scripts are the Accelerator reading the slice under the mouse, MouseLook
 * turning with the mouse axes, and TurnTable orbiting a camera on touch drags.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SceneJobTests : Host
{
	[Fact]
	public void HeldLeftButtonPicksTheSliceUnderTheMouseEveryPointNineSeconds()
	{
		var camera = new GameObject("Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		// An x of 1.003 is the first slice's x in the 0.003-gap holder, since (0 + 1) * (1 +
		// 0.003) = 1.003.
		camera.transform.position = new Vector3(1.003f, 0, -10);
		var attach = new GameObject("Onion").AddComponent<OnionSliceAttach>();
		attach.skins = new[] { Prefab() };
		var accelerator = new GameObject("Accelerator").AddComponent<Accelerator>();
		accelerator.osa = attach;
		Input.mousePosition = new Vector3(320, 240);
		Input.SetMouseButton(0, true);

		Frames(50);
		var first = Regex.Match(accelerator.textbuffer ?? "", "^(\\d+) someName cake$");
		Assert.True(first.Success, accelerator.textbuffer);

		// The button is still held here, yet the buffer keeps the first match through this move
		// and the release that follows.
		Input.mousePosition = new Vector3(0, 479);
		Frames(50);
		Input.mousePosition = new Vector3(320, 240);
		Input.SetMouseButton(0, false);
		Frames(50);
		Assert.Equal(first.Value, accelerator.textbuffer);

		Input.SetMouseButton(0, true);
		Frames(50);
		var later = Regex.Match(accelerator.textbuffer, "^(\\d+) someName cake$");
		// After the button is pressed again, the leading number must have grown by more than 100.
		Assert.True(int.Parse(later.Groups[1].Value) > int.Parse(first.Groups[1].Value) + 100);
	}

	[Fact]
	public void MouseLookTurnsWithTheMouseAndHoldsWhenItStops()
	{
		var look = new GameObject("Look").AddComponent<MouseLook>();
		Input.SetAxis("Mouse X", 1);
		Input.SetAxis("Mouse Y", 1);
		Frames(1);
		Input.SetAxis("Mouse X", 0);
		Input.SetAxis("Mouse Y", 0);
		for(var i = 0; i < 3; i++)
		{
			var angles = look.transform.localEulerAngles;
			// One frame at +1 on each axis gives 15 degrees of yaw and 345 (-15) degrees of pitch.
			// Zero axes then keep that pose.
			Assert.Equal(345, angles.x, 2);
			Assert.Equal(15, angles.y, 2);
			Frames(1);
		}
	}

	[Fact]
	public void MouseLookKeepsPitchWithinItsLimitsAndEachModeToItsAxis()
	{
		var both = new GameObject("Both").AddComponent<MouseLook>();
		var yaw = new GameObject("Yaw").AddComponent<MouseLook>();
		yaw.axes = MouseLook.RotationAxes.MouseX;
		var pitch = new GameObject("Pitch").AddComponent<MouseLook>();
		pitch.axes = MouseLook.RotationAxes.MouseY;
		Input.SetAxis("Mouse X", 1);
		Input.SetAxis("Mouse Y", -2);
		Frames(3);

		// Three frames at Y = -2 would give 3 * 2 * 15 = 90 degrees of pitch, which is held to 60.
		// Each single-axis mode leaves its other angle at 0.
		Assert.Equal(60, both.transform.localEulerAngles.x, 2);
		Assert.Equal(45, both.transform.localEulerAngles.y, 2);
		Assert.Equal(0, yaw.transform.localEulerAngles.x, 2);
		Assert.Equal(45, yaw.transform.localEulerAngles.y, 2);
		Assert.Equal(60, pitch.transform.localEulerAngles.x, 2);
		Assert.Equal(0, pitch.transform.localEulerAngles.y, 2);
	}

	private static TurnTable Table()
	{
		var table = new GameObject("Table").AddComponent<TurnTable>();
		table.objectToRotate = new GameObject("Object").transform;
		// The object sits 5 units along x, so the checks below measure the camera's distance from
		// that point rather than from the origin.
		table.objectToRotate.position = new Vector3(5, 0, 0);
		table.cameraToPivot = new GameObject("Pivot camera").transform;
		return table;
	}

	private static void Touch(float x, float y, float deltaTime)
	{
		Input.SetTouches(new Touch { position = new Vector2(x, y), deltaTime = deltaTime });
	}

	[Fact]
	public void HeldTouchTurnsTheCameraRoundTheObjectAndReleaseStopsIt()
	{
		Application.targetFrameRate = 100;
		var table = Table();
		var camera = table.cameraToPivot;
		Vector3 last = camera.position;
		for(var i = 0; i < 5; i++)
		{
			Touch(100 + 10 * i, 10, 0.02f);
			Frames(1);
			// On each drag frame the camera stays 2 units from the object and, after the first
			// frame, moves more than 0.01.
			Assert.Equal(2, (camera.position - table.objectToRotate.position).magnitude, 3);
			Assert.True(i == 0 || (camera.position - last).magnitude > 0.01f);
			last = camera.position;
		}
		Assert.Equal(5, camera.rotation.eulerAngles.y, 2);

		Input.SetTouches();
		Frames(3);
		Assert.Equal(last, camera.position);
	}

	[Fact]
	public void ReleasedTouchResetsTheDrag()
	{
		var table = Table();
		Touch(100, 10, 0.02f);
		Frames(1);
		Touch(120, 10, 0.02f);
		Frames(1);
		// This touch with a deltaTime of 0 ends the drag, so the far touch that follows starts a
		// new drag and does not move the camera.
		Touch(120, 10, 0);
		Frames(1);
		var released = table.cameraToPivot.position;

		Touch(300, 50, 0.02f);
		Frames(1);
		Assert.Equal(released, table.cameraToPivot.position);
	}
}
