// Stand-in for the game's data asset: the weapon catalog, which the scene (example/) fills.
using System.Collections.Generic;

public class bl_GameData {

	public static readonly bl_GameData Instance = new bl_GameData ();

	public List<bl_GunInfo> AllWeapons = new List<bl_GunInfo> ();
}

public enum GunType { Machinegun, Pistol, Shotgun, Sniper, Grenade, Knife }

public class bl_GunInfo {

	public string Name;
	public GunType Type;
	public int Damage;
	public int Accuracy;
	public int Range;
	public int Power;
	public int Price;
	public string PriceCurrency;
	public int UnlockInLevel;
}
