// Plays the Unity host's part: creates what a scene would hold, calls Start and Update, gives input, and prints what results.
using System;
using UnityEngine;

// Its Awake reads the empty PlayerPrefs, so sound and music start on and langType at 0.
Scene.Data();
Application.loadedLevel = 1;
OptionManager screen = Scene.Options();
// Buttons are 100 wide from x = 0, so 450 hits none; exit comes last, since another level leaves
// screen null and a later Update would throw.
foreach ((string button, float x) in new[] { ("sound", 50f), ("music", 150f), ("language", 250f), ("no button", 450f), ("exit", 350f) })
{
	Input.mousePosition = new Vector3(x, 10f, 0f);
	// Down for one frame, then released, so each click is one fresh press.
	Input.mouseDown[0] = true;
	screen.Update();
	Input.mouseDown[0] = false;
	// The end of the frame: Unity loads the level asked for.
	if (Application.levelToLoad != null)
	{
		screen.OnDestroy();
		Console.WriteLine("loads level " + Application.levelToLoad);
		// levelToLoad is boxed: int 1 equals loadedLevel 1 and gives a fresh screen, while a name
		// such as "menu" never equals an int and gives null.
		screen = Application.levelToLoad.Equals(Application.loadedLevel) ? Scene.Options() : null;
		Application.levelToLoad = null;
	}
	Show("click on " + button);
}
// Each entry prints as [key, value].
Console.WriteLine("PlayerPrefs: " + string.Join(", ", PlayerPrefs.ints));

Application.platform = RuntimePlatform.Android;
screen = Scene.Options();
Input.touches = new[] { new Touch(new Vector2(150f, 10f), TouchPhase.Began) };
screen.Update();
Show("touch on music");
// The tests expect the first call to report going to the background and the second coming back.
screen.OnApplicationPause();
screen.OnApplicationPause();

// The tests expect Update to hold each clip at half its length with speed 0: body 1, arm 0.5.
AnimControl control = new GameObject("soldier").AddComponent<AnimControl>();
(control.shentiTF, control.shentiAnimName, control.geboTF, control.geboAnimName) = (Scene.Clip("walk", 2f), "walk", Scene.Clip("aim", 1f), "aim");
control.Start();
control.Update();
AnimationTest animationTest = Scene.Clip("test", 3f).gameObject.AddComponent<AnimationTest>();
animationTest.animationTime = 1.2f;
animationTest.Start();
animationTest.Update();
Console.WriteLine($"time, speed: body {control.shentiAnim.time}, {control.shentiAnim.speed}; arm {control.geboAnim.time}, {control.geboAnim.speed}; AnimationTest {animationTest.testState.time}, {animationTest.testState.speed}");

DirTest dirTest = new GameObject("arrow").AddComponent<DirTest>();
dirTest.dir = new Vector3(0f, 1f, 0f);
dirTest.Update();
TestRigidbody rigidbody = new GameObject("box").AddComponent<TestRigidbody>();
// The tests expect each Update to add deltaTime to x: two frames from zero give 0.04.
Time.deltaTime = 0.02f;
rigidbody.Update();
rigidbody.Update();
Console.WriteLine($"DirTest right: {dirTest.transform.right}; TestRigidbody after 2 frames: {rigidbody.transform.position}");

RandomTest randomTest = new GameObject("random").AddComponent<RandomTest>();
(randomTest.min, randomTest.max) = (1, 7);
// Range excludes max, so the numbers run from 1 to 6.
randomTest.Start();
YieldTest yieldTest = new GameObject("yield").AddComponent<YieldTest>();
// Runs through at once: the 0.5 s wait the tests expect moves Time.time from 0 to 0.5.
yieldTest.StartCoroutine(yieldTest.Start());
Console.WriteLine($"YieldTest: active {yieldTest.gameObject.activeSelf} at {Time.time}");

void Show(string input) => Console.WriteLine($"{input}: sound {GlobalData.enableSound}, music {GlobalData.enableMusic}, langType {GlobalData.langType}; pictures {screen?.butSound.texture.name}, {screen?.butMusic.texture.name}, {screen?.butLanguage.texture.name}");

// What the scenes hold, placed as a scene would place it.
public static class Scene
{
	/// <summary>
	/// Music and sounds go in before Awake, which calls EnableMusic and so plays the music source.
	/// </summary>
	public static GlobalData Data()
	{
		GlobalData data = new GameObject("GlobalData").AddComponent<GlobalData>();
		data.music = new GameObject("music").AddComponent<AudioSource>();
		data.sounds = new[] { new GameObject("click").AddComponent<AudioSource>() };
		data.Awake();
		return data;
	}

	// Sound, music, language and exit side by side, 100 wide from x = 0.
	public static OptionManager Options()
	{
		OptionManager options = new GameObject("options").AddComponent<OptionManager>();
		(options.butSound, options.butMusic, options.butLanguage, options.butexit) = (Button(0f), Button(100f), Button(200f), Button(300f));
		(options.picEnable, options.picDisable, options.picLanguage) = (Pictures("enable"), Pictures("disable"), Pictures("language"));
		options.Start();
		return options;
	}

	public static GUITexture Button(float x)
	{
		GUITexture button = new GameObject("button").AddComponent<GUITexture>();
		// Contains excludes the right edge, so x = 100 belongs to the next button.
		button.screenRect = new Rect(x, 0f, 100f, 50f);
		return button;
	}

	// Blank placeholders, named for the picture meant.
	static Texture[] Pictures(string name) => new[] { new Texture { name = name + " 0" }, new Texture { name = name + " 1" } };

	public static Transform Clip(string clip, float length)
	{
		GameObject gameObject = new GameObject(clip);
		gameObject.AddComponent<Animation>().states[clip] = new AnimationState { length = length };
		return gameObject.transform;
	}
}
