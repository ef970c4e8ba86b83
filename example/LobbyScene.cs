// Does the engine's part for the example and the tests: builds the objects the lobby scene holds and
// fills StoreManager's fields as the inspector would. Start is left to the caller, as the engine sends it.
using System.Collections.Generic;
using UnityEngine;
using ElitePlus;

/// <summary>
/// Each Build call replaces the catalog held by the shared bl_GameData.Instance, while every
/// GameObject it makes is new, so two built stores share one catalog but no objects.
/// </summary>
public static class LobbyScene {

	/// <summary>
	/// Returns the store with only the machine-gun panel shown and each panel at its first item;
	/// every GunItem keeps its default fields (0 or null) until the caller sends Start.
	/// </summary>
	public static StoreManager Build (){
		// Ids 0 to 5 are the ones Start's defaults and BuyShotgun name.
		bl_GameData.Instance.AllWeapons = new List<bl_GunInfo> {
			Gun ("AK47", GunType.Machinegun, 30, 300, "M"),
			Gun ("Glock", GunType.Pistol, 15, 100, "M"),
			Gun ("Pump", GunType.Shotgun, 60, 400, "M"),
			Gun ("Scout", GunType.Sniper, 80, 600, "M"),
			Gun ("Frag", GunType.Grenade, 90, 50, "M"),
			Gun ("Knife", GunType.Knife, 40, 0, "F"),
			Gun ("M4", GunType.Machinegun, 35, 40, "G"),
			Gun ("Deagle", GunType.Pistol, 25, 0, "F"),
			Gun ("Machete", GunType.Knife, 45, 20, "G"),
			Gun ("Spas", GunType.Shotgun, 70, 60, "G"),
			Gun ("Barrett", GunType.Sniper, 95, 900, "M"),
			Gun ("Smoke", GunType.Grenade, 0, 0, "F"),
		};

		// The store and bl_Lobby share this GameObject, so GetComponent<bl_Lobby> on the store
		// finds the lobby, and SendMessage("Start") reaches both, though the bl_Lobby shown here
		// has no Start.
		GameObject lobby = new GameObject ("Lobby");
		StoreManager store = lobby.AddComponent<StoreManager> ();
		lobby.AddComponent<bl_Lobby> ();
		store.GunSelector = new GameObject ("GunSelector");
		// The video player gets a GameObject of its own, so DisableMovieController turns off just
		// that object, which Status then reports as video off.
		store.VideoManager = new GameObject ("VideoManager").AddComponent<MediaPlayerCtrl> ();
		// A new loadout holds id 0 in all four slots until Start fills them.
		store.m_AssaultClass = new bl_GunManager.AssaultClass ();

		// These lists and the panels below hold the same GameObjects, so renaming or editing an
		// item through a list, as the first test does, also shows in its panel.
		store.MachineGunsList = Items ("AK47", "M4");
		store.GrenadeList = Items ("Frag", "Smoke");
		store.PistolGunsList = Items ("Glock", "Deagle");
		store.KnifeList = Items ("Knife", "Machete");
		store.ShotGunsList = Items ("Pump", "Spas");
		store.SniperGunsList = Items ("Scout", "Barrett");

		// Grenades sit in the machine-gun panel, as ActivateGun and CheckAlreadyBought expect.
		store.MachineGunsSelectionController = Panel ("MachineGuns", store.MachineGunsList, store.GrenadeList);
		// Each panel's GameObject name is what Show compares against, so these names must match
		// the panel lines the example accepts.
		store.PistolsSelectionController = Panel ("Pistols", store.PistolGunsList);
		store.KnivesSelectionController = Panel ("Knives", store.KnifeList);
		store.ShotgunsSelectionController = Panel ("Shotguns", store.ShotGunsList);
		store.SnipersSelectionController = Panel ("Snipers", store.SniperGunsList);
		Show (store, "MachineGuns");
		return store;
	}

	/// <summary>Shows the named panel only.</summary>
	public static void Show (StoreManager store, string panel){
		// Names are compared exactly and case-sensitively; a name matching no panel hides all
		// five, and Status then prints "none" for the selection.
		foreach (CharacterSelectionController controller in Panels (store)) {
			controller.gameObject.SetActive (controller.gameObject.name == panel);
		}
	}

	/// <summary>
	/// Reports only the first active panel in Panels order; missing money or gold keys print 0 and
	/// a missing weapon list prints "none".
	/// </summary>
	public static string Status (StoreManager store){
		string selected = "none";
		foreach (CharacterSelectionController controller in Panels (store)) {
			if (controller.gameObject.activeSelf) {
				GameObject item = controller.GetSelectedObject ();
				GunItem gun = item.GetComponent<GunItem> ();
				selected = item.name + " id " + gun.gunid + " " + gun.guntype + " " + gun.price + " " + gun.pricecurrency
					+ (gun.activated ? " activated" : " not activated");
				break;
			}
		}
		// Slots print catalog ids, so after activating M4 this shows "primary 6".
		bl_GunManager.AssaultClass slots = store.m_AssaultClass;
		return "selected " + selected
			+ " | money " + PlayerPrefsElite.GetInt ("myMoney") + " gold " + PlayerPrefsElite.GetInt ("myGold")
			+ " | owned " + (ES2.Exists ("myWeaponList") ? string.Join (",", ES2.LoadList<int> ("myWeaponList")) : "none")
			+ " | primary " + slots.primary + " secondary " + slots.secondary + " special " + slots.Special + " knife " + slots.Knife
			+ " | GunSelector " + (store.GunSelector.activeSelf ? "on" : "off")
			+ " video " + (store.VideoManager.gameObject.activeSelf ? "on" : "off");
	}

	static CharacterSelectionController[] Panels (StoreManager store){
		return new [] { store.MachineGunsSelectionController, store.PistolsSelectionController,
			store.KnivesSelectionController, store.ShotgunsSelectionController, store.SnipersSelectionController };
	}

	static bl_GunInfo Gun (string name, GunType type, int damage, int price, string currency){
		// The other stats are derived from damage and price, and UnlockInLevel uses integer
		// division: M4 with 35 and 40 gives Accuracy 36, Range 37, Power 38 and UnlockInLevel 4.
		return new bl_GunInfo { Name = name, Type = type, Damage = damage, Accuracy = damage + 1,
			Range = damage + 2, Power = damage + 3, Price = price, PriceCurrency = currency, UnlockInLevel = price / 10 };
	}

	static List<GameObject> Items (params string[] names){
		List<GameObject> items = new List<GameObject> ();
		foreach (string name in names) {
			GameObject item = new GameObject (name);
			item.AddComponent<GunItem> ();
			items.Add (item);
		}
		return items;
	}

	/// <summary>
	/// Lists are joined in the order given, so the machine-gun panel holds AK47, M4, Frag, Smoke,
	/// and scrolling left from AK47 wraps to Smoke.
	/// </summary>
	static CharacterSelectionController Panel (string name, params List<GameObject>[] lists){
		CharacterSelectionController panel = new GameObject (name).AddComponent<CharacterSelectionController> ();
		// Items is a new list, so the panel's list is separate from the store's lists; only the
		// GameObjects are shared.
		panel.Items = new List<GameObject> ();
		foreach (List<GameObject> list in lists) {
			panel.Items.AddRange (list);
		}
		return panel;
	}
}
