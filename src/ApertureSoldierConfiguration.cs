/*
 * Describes one soldier's loadout: the prefab to build from, a weapon choice, and flags for
 * shield, armour, helmet and their random variants.
 */
using RootMotion.FinalIK;
using UnityEngine;

public class ApertureSoldierConfiguration : MonoBehaviour {

	public GameObject basePrefab;

	public enum WeaponType
	{
		Sword,
		Axe,
		Spear,
		Halberd,
		Random,
		None
	}

	public WeaponType weapon;
	public bool hasShield;
    public bool hasArmor;
	public bool hasHelmet;
	public bool randomShield;
	public bool randomHelmet;
}
