/*
 * Holds the sound, music and language settings in static fields, which Awake loads from
 * PlayerPrefs (sound and music on, language 0 when unset) and the static methods act on through
 * the instance Awake stores.
 */
using System;
using UnityEngine;

[Serializable]
public class GlobalData : MonoBehaviour
{
	[NonSerialized]
	public static bool enableSound;

	[NonSerialized]
	public static bool enableMusic;

	[NonSerialized]
	public static int langType;

	[NonSerialized]
	public static GlobalData instance;

	public AudioSource music;

	public AudioSource[] sounds;

	public virtual void Awake()
	{
		instance = this;
		enableSound = PlayerPrefs.GetInt("enableSound", 1) == 1;
		langType = PlayerPrefs.GetInt("langType", 0);
		// Runs last, as EnableMusic needs instance set.
		EnableMusic(PlayerPrefs.GetInt("enableMusic", 1) == 1);
	}

	public static void Play2DSound(int i)
	{
		if (enableSound)
		{
			instance.sounds[i].Play();
		}
	}

	public static void EnableMusic(bool on)
	{
		enableMusic = on;
		if (on)
		{
			instance.music.Play();
		}
		else
		{
			instance.music.Stop();
		}
	}
}
