/*
 * xUnit tests that build objects with Scene, drive the scripts frame by frame through the stubs'
 * static Input, Application, Time and PlayerPrefs fields, and check settings, level requests,
 * printed lines and animation and transform values. That state is static and shared, so the
 * constructor resets part of it before each test and the assembly attribute keeps tests from
 * running in parallel.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	public ScriptTests()
	{
		PlayerPrefs.ints.Clear();
		Application.platform = RuntimePlatform.WindowsPlayer;
		Application.levelToLoad = null;
		Time.time = 0f;
	}

	// Down, held and up frames: only the first is a click.
	static void Click(OptionManager screen, float x)
	{
		Input.mousePosition = new Vector3(x, 10f, 0f);
		Input.mouseDown[0] = Input.mouseHeld[0] = true;
		screen.Update();
		Input.mouseDown[0] = false;
		screen.Update();
		(Input.mouseHeld[0], Input.mouseUp[0]) = (false, true);
		screen.Update();
		// All three flags for button 0 end false, so the next Click starts clean.
		Input.mouseUp[0] = false;
	}

	static string[] Output(Action action)
	{
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		action();
		// Blank lines are dropped, so each WriteLine gives one element.
		return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void MouseClicksWorkTheOptionButtons()
	{
		GlobalData data = Scene.Data();
		OptionManager screen = Scene.Options();
		// 450 lies right of all four buttons, so nothing should change before sound, on by
		// default, is clicked off.
		Click(screen, 450f);
		Click(screen, 50f);
		Assert.False(GlobalData.enableSound || data.sounds[0].isPlaying);
		Assert.Equal("disable 0", screen.butSound.texture.name);
		Click(screen, 50f);
		Assert.True(data.sounds[0].isPlaying);
		Assert.Equal("enable 0", screen.butSound.texture.name);
		Click(screen, 150f);
		Assert.False(data.music.isPlaying);
		Assert.Equal("disable 0", screen.butMusic.texture.name);
		Click(screen, 150f);
		Assert.True(data.music.isPlaying);
		Assert.Null(Application.levelToLoad);
		Application.loadedLevel = 3;
		Click(screen, 250f);
		Assert.Equal(3, Application.levelToLoad);
		// With loadedLevel 3, the language click asks for level 3 again; the fresh screen then
		// shows picLanguage index 1, for langType 1.
		screen = Scene.Options();
		Assert.Equal("language 1", screen.butLanguage.texture.name);
		Click(screen, 250f);
		Assert.Equal(0, GlobalData.langType);
		Click(screen, 350f);
		Assert.Equal("menu", Application.levelToLoad);
	}

	[Fact]
	public void TouchesWorkTheButtonsOnAPhone()
	{
		Scene.Data();
		Application.platform = RuntimePlatform.Android;
		OptionManager screen = Scene.Options();
		// Sound starts on and is expected off, as after a single toggle by the Began touch; a
		// counted mouse Click as well would turn it back on.
		Click(screen, 50f);
		Input.touches = new[] { new Touch(new Vector2(50f, 10f), TouchPhase.Moved), new Touch(new Vector2(50f, 10f), TouchPhase.Began) };
		screen.Update();
		Assert.False(GlobalData.enableSound);
		Assert.Equal("disable 0", screen.butSound.texture.name);
	}

	[Fact]
	public void SettingsAreSavedAndLoadedAgain()
	{
		Scene.Data();
		OptionManager screen = new GameObject("options").AddComponent<OptionManager>();
		screen.OnDestroy();
		// Sound and music on save as 1, language 0 as 0.
		Assert.Equal(new[] { 1, 1, 0 }, PlayerPrefs.ints.Values);
		(GlobalData.enableSound, GlobalData.enableMusic, GlobalData.langType) = (false, false, 1);
		// Saves off, off and 1; the statics are then set back to on, on and 0, so only a reload
		// from PlayerPrefs passes the next asserts.
		screen.OnDestroy();
		(GlobalData.enableSound, GlobalData.enableMusic, GlobalData.langType) = (true, true, 0);
		Assert.False(Scene.Data().music.isPlaying || GlobalData.enableSound || GlobalData.enableMusic);
		Assert.Equal(1, GlobalData.langType);
	}

	[Fact]
	public void PauseAndResumeAreReportedToBilling()
	{
		OptionManager screen = new GameObject("options").AddComponent<OptionManager>();
		string[] lines = Output(() =>
		{
			screen.OnApplicationPause();
			screen.OnApplicationPause();
			screen.isChangeActivity = true;
			// With isChangeActivity set, this call is expected to print only its counter line.
			screen.OnApplicationPause();
		});
		Assert.Equal(new[] { "WaitAndPrint 1", "RenrenBillingAndroid: ChangeToBackground", "PauseinGameTruechangeActivityFalse弹出游戏", "WaitAndPrint 2", "RenrenBillingAndroid: ChangeToForeground", "PauseinGameFalsechangeActivityFalse回到游戏", "WaitAndPrint 3" }, lines);
	}

	[Fact]
	public void HitTestsSayWhetherAndWhereTheTouchIs()
	{
		OptionManager screen = new GameObject("options").AddComponent<OptionManager>();
		GUITexture button = Scene.Button(0f);
		Rect rect = button.screenRect;
		// The button spans 0 to 100 by 0 to 50 with centre (50, 25), so from (30, 10) the centre
		// lies at (20, 15).
		Vector3 toCentre = new Vector3(20f, 15f, 0f);
		screen.touchpoint = new Vector2(30f, 10f);
		Assert.Equal((true, true, toCentre, toCentre), (screen.isingui(button), screen.isinguirect(rect), screen.isinguiwithpos(button), screen.isinguirectwithpos(rect)));
		// x = 100 is on the excluded right edge: hit tests fail and their position forms give
		// zero, while inguipos gives centre minus point, (-50, 15).
		screen.touchpoint = new Vector2(100f, 10f);
		Assert.Equal((false, false, Vector3.zero, Vector3.zero, new Vector3(-50f, 15f, 0f)), (screen.isingui(button), screen.isinguirect(rect), screen.isinguiwithpos(button), screen.isinguirectwithpos(rect), screen.inguipos(rect)));
	}

	[Fact]
	public void AnimControlHoldsBodyAndArmAtHalfTheirLength()
	{
		AnimControl control = new GameObject("soldier").AddComponent<AnimControl>();
		(control.shentiTF, control.shentiAnimName, control.geboTF, control.geboAnimName) = (Scene.Clip("walk", 2f), "walk", Scene.Clip("aim", 4f), "aim");
		control.Start();
		control.Update();
		// Lengths 2 and 4 give times 1 and 2.
		Assert.Equal(new[] { 0f, 1f, 0f, 2f }, new[] { control.shentiAnim.speed, control.shentiAnim.time, control.geboAnim.speed, control.geboAnim.time });
	}

	[Fact]
	public void AnimationTestHoldsTheTestAnimationAtItsTime()
	{
		AnimationTest test = Scene.Clip("test", 2f).gameObject.AddComponent<AnimationTest>();
		test.animationTime = 0.7f;
		test.Start();
		test.Update();
		Assert.Equal(new[] { 0f, 0.7f }, new[] { test.testState.speed, test.testState.time });
	}

	[Fact]
	public void DirTestTurnsTheRightAxisToDir()
	{
		DirTest arrow = new GameObject("arrow").AddComponent<DirTest>();
		arrow.dir = new Vector3(0f, 1f, 0f);
		arrow.Update();
		Assert.Equal(arrow.dir, arrow.transform.right);
	}

	[Fact]
	public void TestRigidbodyMovesAlongXByDeltaTime()
	{
		TestRigidbody body = new GameObject("body").AddComponent<TestRigidbody>();
		body.transform.position = new Vector3(1f, 2f, 3f);
		Time.deltaTime = 0.25f;
		body.Update();
		body.Update();
		// Two frames of 0.25 add 0.5 to x alone.
		Assert.Equal(new Vector3(1.5f, 2f, 3f), body.transform.position);
	}

	[Fact]
	public void RandomTestPrintsAHundredNumbersFromMinToBelowMax()
	{
		RandomTest test = new GameObject("random").AddComponent<RandomTest>();
		(test.min, test.max) = (3, 6);
		string[] lines = Output(test.Start);
		Assert.Equal(100, lines.Length);
		// Range excludes max 6; single digits sort as strings in numeric order.
		Assert.Equal(new[] { "3", "4", "5" }, lines.Distinct().Order());
	}

	[Fact]
	public void YieldTestDeactivatesItsObjectAfterHalfASecond()
	{
		YieldTest test = new GameObject("yield").AddComponent<YieldTest>();
		Time.time = 2f;
		// Time.time is set to 2 so the printed time is known; the 0.5 s wait moves it to 2.5.
		Assert.Equal(new[] { "Starting 2" }, Output(() => test.StartCoroutine(test.Start())));
		Assert.Equal((false, 2.5f), (test.gameObject.activeSelf, Time.time));
	}
}
