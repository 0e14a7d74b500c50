/*
 * Checks the library's scripts and helpers against the stub engine. Each test inherits Host, which
 * resets the scene, clock and input and captures console output. Each test then asserts on the
 * printed lines or on state left in the scene. Some tests step frames to reach Start, Update or
 * Invoke timing. Others call engine messages and destroy helpers directly, since the stub runs
 * them at once.
 */
using System;
using Example.EnumDictionary;
using Example.Events;
using RalmeRex.ExtensionMethods.Unity;
using RalmeRex.Renneren;
using UnityEngine;
using Xunit;
using Colour = RalmeRex.ExtensionMethods.Unity.MonoExtended.LColour;

public class LibraryTests : Host
{
	/// <summary>
	/// Blank lines are dropped, so only lines with text are compared.
	/// </summary>
	private string[] Lines()
	{
		return printed.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void LoggingColoursBySeverityAndRecursesIntoCollections()
	{
		Renneren.Log("hi", Colour.RedB, "Caller", "here");
		Renneren.Log("plain");
		MonoExtended.Log("clear", Colour.Clear);
		Renneren.LogWarn("careful");
		MonoExtended.LogError(new[] { 1, 2 }, recurse: true);
		MonoExtended.Log("ab", Colour.Cyan, recurse: true);

		// The "Warning: " and "Error: " prefixes come from the stub's Debug. The array logged with
		// recurse gives one line per element.
		Assert.Equal(new[]
		{
			"<b><color=red>Caller hi here</color></b>",
			"plain",
			"clear",
			"Warning: <color=yellow>careful</color>",
			"Error: <color=red>1</color>",
			"Error: <color=red>2</color>",
			"<color=cyan>ab</color>"
		}, Lines());
	}

	[Fact]
	public void SafeInvokeCallsTheDelegatesMethodLaterAndMessagesLog()
	{
		var main = new GameObject("Main").AddComponent<RennerenMain>();
		// After Engine.Reset, targetFrameRate is -1, so each frame advances the clock by
		// fixedDeltaTime, 0.02. A 1-second delay falls due at 1.0. After 45 frames the clock is at
		// 0.9 and nothing has printed; after 55 it is at 1.1. The test checks on either side of 50
		// frames, where float sums could land just short of 1.0.
		main.InvokeSafe(main.testFunctionForSafeInvoke2, 1);
		Frames(45);
		Assert.Empty(Lines());
		Frames(10);
		Assert.Equal(new[] { "Private Function Access" }, Lines());

		// The stub delivers each message at once, so the lines follow in the order sent.
		main.gameObject.SendMessage("OnBecameVisible");
		main.gameObject.SendMessage("OnApplicationFocus", true);
		main.gameObject.SendMessage("OnApplicationPause", false);
		main.gameObject.SendMessage("OnCollisionEnter", null);
		main.gameObject.SendMessage("OnApplicationQuit");
		Assert.Equal(new[] { "Private Function Access", "OnBecameVisible Main", "ApplicationFocus True",
			"ApplicationPauseFalse", "helloCollide", "ApplicationQuit RennerenMain" }, Lines());
	}

	[Fact]
	public void TransformHelpersMoveScaleAndReachEveryChild()
	{
		var parent = new GameObject("Parent").transform;
		parent.position = new Vector3(1, 2, 3);
		var child = new GameObject("Child").transform;
		child.parent = parent;

		child.SetX(5);
		child.MySetLocalY(1);
		child.MySetXYZ(z: 7);
		parent.MySetScaleXYZ(y: 2);
		parent.SetLayerOnAll("Water", true);
		parent.SetTagOnAll("Player", true);

		// The expected y of 4 is the parent's 2 plus the child's local 1, stretched by the
		// parent's later y scale of 2. x and z are unchanged because their scale stays 1.
		Assert.Equal(new Vector3(5, 4, 7), child.position);
		Assert.Equal(new Vector3(1, 2, 1), parent.localScale);
		// 4 is the stub's layer number for "Water".
		Assert.Equal(4, child.gameObject.layer);
		Assert.Equal("Player", child.gameObject.tag);
		Assert.Equal("Player", parent.gameObject.tag);
	}

	/// <summary>
	/// Gives a root with one child, so each destroy helper can be checked for whether it takes the
	/// object or its root.
	/// </summary>
	private static GameObject Child(out GameObject root)
	{
		root = new GameObject("Root");
		var child = new GameObject("Child");
		child.transform.parent = root.transform;
		return child;
	}

	[Fact]
	public void DestroyHelpersTakeTheObjectOrItsRoot()
	{
		GameObject ownRoot, root, firstRoot, secondRoot, editorRoot, keptRoot;
		var own = Child(out ownRoot);
		own.AddComponent<BoxCollider>().DestroyMe();
		Child(out root).AddComponent<BoxCollider>().DestroyMeImmediate();
		var first = Child(out firstRoot);
		var second = Child(out secondRoot);
		new UnityEngine.Object[] { first, second.transform }.DestroyAll();
		// This is set just before DestroyMeSmart so that only that call sees the editor.
		// Engine.Reset clears it for the other tests.
		Application.isEditor = true;
		Child(out editorRoot).DestroyMeSmart();
		var kept = Child(out keptRoot);
		kept.transform.DontDestroyOnLoad();

		// These checks use the stub's bool conversion, which is false once an object is destroyed.
		Assert.False(own);
		Assert.True(ownRoot);
		Assert.False(root);
		Assert.False(first || second);
		Assert.True(firstRoot && secondRoot);
		Assert.False(editorRoot);
		// The expectation is that the root is marked as surviving the load, not the child the call
		// was made on.
		Assert.True(keptRoot.survivesLoad);
		Assert.False(kept.survivesLoad);
	}

	[Fact]
	public void EDictInvokesWhatWasSet()
	{
		var said = "";
		var entry = new TestEDict
		{
			DAction = () => said += "action ",
			DActionIn = text => said += text + " ",
			DActionIn_EDict = other => said += (other == null ? "none" : "entry")
		};
		entry.Invoke();
		entry.InvokeIn("in");
		entry.InvokeIn_EDict(entry);
		EnumDictionaryExample.EnumDictionaryExampleRun();

		// The entry passed to InvokeIn_EDict is not null, so "entry" is appended.
		// EnumDictionaryExampleRun must add nothing.
		Assert.Equal("action in entry", said);
	}

	private class StartingSender : Sender
	{
		public void Run()
		{
			OnBeforeStart(new StartEventArgs { SomeString = "before" });
			OnAfterStart(new StartEventArgs { SomeString = "after" });
		}
	}

	[Fact]
	public void EventsReachTheirListeners()
	{
		var heard = "";
		var sender = new StartingSender();
		// This second sender runs before any listener is attached, so none of its events may reach
		// heard.
		new StartingSender().Run();
		// from is typed object, so == compares references here. The bool is appended as "True".
		sender.BeforeStart += (from, e) => heard += e.SomeString + (from == sender) + " ";
		sender.AfterStart += (from, e) => heard += e.SomeString + " ";
		sender.Run();
		// Invoked before subscribing, so "unheard" must not appear.
		EventProperties.EMsgNotifier1Invoker("unheard");
		EventProperties.dMsgHandler listener = text => heard += text;
		EventProperties.eMsgNotifier1 += listener;
		EventProperties.EMsgNotifier1Invoker("message");
		// The event is static, so the listener is removed to keep it from reaching other tests.
		EventProperties.eMsgNotifier1 -= listener;

		Assert.Equal("beforeTrue after message", heard);
	}

	[Fact]
	public void LoadLevelAdditiveHooksEnableAndDisableAndKeepsItsLevel()
	{
		var level = new GameObject("Level");
		var loader = new GameObject("Loader").AddComponent<LoadLevelAdditive>();
		loader.loadedLevel = level;
		// One frame lets Start run. The stub's Destroy tears the object down at once, sending
		// OnDisable, so no further frame is needed.
		Frames(1);
		UnityEngine.Object.Destroy(loader.gameObject);

		Assert.Equal(new[] { "OnEnableChecked", "OnDisableChecked" }, Lines());
		Assert.True(level.survivesLoad);
	}

	[Fact]
	public void FpsAttachShowsSixtyWithFrameRate60()
	{
		var counter = new GameObject("FPS");
		var text = counter.AddComponent<GUIText>();
		counter.AddComponent<FPSAttach>();
		counter.AddComponent<FrameRate60>();
		// Forty frames give the counter time to settle. The precision argument compares to 2
		// decimal places.
		Frames(40);

		Assert.Equal(60, float.Parse(text.text), 2);
	}
}
