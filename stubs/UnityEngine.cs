// Stand-in for the Unity engine (UnityEngine.dll), which is not rebuilt: only the members that the scripts call, and the fields that a host sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
		}

		public Transform transform => (Transform)components[0];

		/// <summary>
		/// Unlike Unity, this calls no Awake or OnEnable on the new component, so callers call
		/// Awake themselves.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SetActive(bool value) => activeSelf = value;
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Debug.Log(message);

		// Runs the routine through; each WaitForSeconds moves the clock on by its wait.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					Time.time += wait.seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position, right;
	}

	public class Animation : Component
	{
		public Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] => states[name];
	}

	public class AnimationState
	{
		public float speed = 1f, time, length;
	}

	public record struct Vector2(float x, float y)
	{
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero => default;
	}

	public record struct Rect(float x, float y, float width, float height)
	{
		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public class Texture
	{
		public string name;
	}

	public class GUIElement : Component
	{
		public Rect screenRect;

		public Rect GetScreenRect() => screenRect;
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("AudioSource: plays " + gameObject.name);
		}

		public void Stop()
		{
			isPlaying = false;
			Console.WriteLine("AudioSource: stops " + gameObject.name);
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public record struct Touch(Vector2 position, TouchPhase phase);

	public static class Input
	{
		public static Vector3 mousePosition;
		/// <summary>
		/// These stay as the host sets them until it resets them, where Unity sets them anew each
		/// frame.
		/// </summary>
		public static bool[] mouseHeld = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];
		public static Touch[] touches = new Touch[0];

		public static int touchCount => touches.Length;

		public static bool GetMouseButton(int button) => mouseHeld[button];

		public static bool GetMouseButtonDown(int button) => mouseDown[button];

		public static bool GetMouseButtonUp(int button) => mouseUp[button];
	}

	public enum RuntimePlatform { WindowsPlayer, IPhonePlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform;
		public static int loadedLevel;
		// The level asked for, by index or name: Unity loads it at the end of the frame; here the host does.
		public static object levelToLoad;

		public static void LoadLevel(int index) => levelToLoad = index;

		public static void LoadLevel(string name) => levelToLoad = name;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory for the process, where Unity writes them to disk.
		/// </summary>
		public static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) => ints[key] = value;

		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Time
	{
		/// <summary>
		/// These move only when set by hand or by StartCoroutine, where Unity advances them each
		/// frame.
		/// </summary>
		public static float time, deltaTime;
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max) => random.Next(min, max);
	}
}
