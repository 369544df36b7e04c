/*
 * Holds inspector-set data for one weapon: names and descriptions, two upgrade tiers with prices
 * as Vector2 values, ammo price, amount and cap, an unlock requirement and icons. It has no
 * behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class StandardWeaponData : MonoBehaviour
{
	public int index;

	public string[] weaponName;

	public string[] firstUpgradeName;

	public string[] secondUpgradeName;

	public string[] firstUpgradeInfo;

	public string[] secondUpgradeInfo;

	public Vector2[] firstUpgradePrice;

	public Vector2[] secondUpgradePrice;

	public int ammoPrice;

	public int ammoAmount;

	public int maxAmmo;

	public float[] newFirstProp;

	public float[] newSecondProp;

	public Vector2 unlockNeed;

	public string[] weaponInfo;

	public Texture icon;

	public Texture[] lockIcon;

	public virtual void Main()
	{
	}
}
