using UnityEngine;

/// <summary>
/// One catalog item of the lobby shop. StoreManager.Start fills it from the bl_GunInfo whose Name
/// equals this GameObject's name; gunid is that entry's index in AllWeapons.
/// </summary>
public class GunItem : MonoBehaviour {

	public int gunid;
	public string guntype;
	public string weaponname;
	public int damage;
	public int accuracy;
	public int range;
	public int power;
	public int price;
	public string pricecurrency;
	public int UnlockLevel;
	/// <summary>Whether the item fills its loadout slot.</summary>
	public bool activated;
}
