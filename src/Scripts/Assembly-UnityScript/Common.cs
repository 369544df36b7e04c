/*
 * Static integer codes for game states such as paused, fight, exit, revive, dead and weapon
 * display. They are fields rather than constants, so they can be reassigned at run time.
 */
using System;
using UnityEngine;

[Serializable]
public class Common : MonoBehaviour
{
	[NonSerialized]
	public static int PAUSED_STATS = 1;

	/// <summary>
	/// Has no initializer, so it defaults to 0.
	/// </summary>
	[NonSerialized]
	public static int FIGHT_STATS;

	[NonSerialized]
	public static int IS_EXIT_STATS = 2;

	[NonSerialized]
	public static int REVIVE_STATS = 4;

	[NonSerialized]
	public static int IS_REVIVE_STATS = 5;

	[NonSerialized]
	public static int DEAD_STATS = 6;

	[NonSerialized]
	public static int SHOW_WEAPON_STATS = 11;

	[NonSerialized]
	public static int CHANGE_WEAPON_STATS = 12;

	[NonSerialized]
	public static int CLOSE_WEAPON_STATS = 13;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
