// One test a job, through the example's scene. The tests share the saved files and DefaultCenter, so
// each clears the files first, and all stay in this one class, which xunit runs one test at a time.
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ElitePlus;
using Xunit;

public class StoreTests {

	/// <summary>
	/// xunit builds a new instance for each test, so both files are removed before every test;
	/// File.Delete does not throw when a file is missing.
	/// </summary>
	public StoreTests (){
		File.Delete ("PlayerPrefsElite.txt");
		File.Delete ("ES2.txt");
	}

	/// <summary>
	/// Mirrors the example's start: build the scene, then send Start as the engine would.
	/// </summary>
	static StoreManager Open (){
		StoreManager store = LobbyScene.Build ();
		store.SendMessage ("Start");
		return store;
	}

	static GunItem Selected (CharacterSelectionController panel){
		return panel.GetSelectedObject ().GetComponent<GunItem> ();
	}

	static List<int> Owned (){
		return ES2.LoadList<int> ("myWeaponList");
	}

	/// <summary>
	/// Checks both that the in-memory loadout and the four saved PlayerPrefsElite keys agree on the
	/// same ids.
	/// </summary>
	static void AssertSlots (StoreManager store, int primary, int secondary, int special, int knife){
		Assert.Equal (new [] { primary, secondary, special, knife }, new [] { store.m_AssaultClass.primary,
			store.m_AssaultClass.secondary, store.m_AssaultClass.Special, store.m_AssaultClass.Knife });
		Assert.Equal (new [] { primary, secondary, special, knife }, new [] { PlayerPrefsElite.GetInt ("PrimaryWeapon"),
			PlayerPrefsElite.GetInt ("SecondaryWeapon"), PlayerPrefsElite.GetInt ("SpecialWeapon"), PlayerPrefsElite.GetInt ("KnifeWeapon") });
	}

	[Fact]
	public void OpenSeedsFillsAndLaterRestores (){
		// Builds without Open so it can alter one item before Start runs.
		StoreManager store = LobbyScene.Build ();
		GunItem unmatched = store.PistolGunsList [1].GetComponent<GunItem> ();
		// With the lowercase name the item matches no catalog Name, so the test expects gunid 0,
		// guntype null and the hand-set price 7 to stay.
		store.PistolGunsList [1].name = "deagle";
		unmatched.price = 7;
		store.SendMessage ("Start");

		// With both files cleared, Start is expected to seed slots 0, 1, 4, 5 and the owned list
		// 0, 1, 3, 5.
		AssertSlots (store, 0, 1, 4, 5);
		Assert.Equal (new [] { 0, 1, 3, 5 }, Owned ());
		GunItem m4 = store.MachineGunsList [1].GetComponent<GunItem> ();
		Assert.Equal (new object[] { 6, "Machinegun", "M4", 35, 36, 37, 38, 40, "G", 4 }, new object[] { m4.gunid, m4.guntype,
			m4.weaponname, m4.damage, m4.accuracy, m4.range, m4.power, m4.price, m4.pricecurrency, m4.UnlockLevel });
		Assert.Equal (new object[] { 0, null, 7 }, new object[] { unmatched.gunid, unmatched.guntype, unmatched.price });

		// Saving values before the second Open checks that Start restores them instead of seeding:
		// primary stays 6.
		PlayerPrefsElite.SetInt ("PrimaryWeapon", 6);
		ES2.Save (new List<int> { 0, 6 }, "myWeaponList");
		store = Open ();
		AssertSlots (store, 6, 1, 4, 5);
		// The fresh store has the proper names again, so one step right selects Deagle, id 7,
		// which costs 0 and is appended to the saved list 0, 6.
		LobbyScene.Show (store, "Pistols");
		store.ScrollRight ();
		store.BuyGun ();
		Assert.Equal (new [] { 0, 6, 7 }, Owned ());
	}

	[Fact]
	public void ScrollWrapsInTheActivePanelOnly (){
		StoreManager store = Open ();
		// Left from index 0 of four items gives (0 + 4 - 1) % 4 = 3, which is Smoke.
		store.ScrollLeft ();
		Assert.Equal ("Smoke", store.MachineGunsSelectionController.GetSelectedObject ().name);
		store.ScrollRight ();
		Assert.Equal ("AK47", store.MachineGunsSelectionController.GetSelectedObject ().name);

		LobbyScene.Show (store, "Pistols");
		// Three steps right in the two-item panel go 0, 1, 0, 1, ending on Deagle, while the
		// hidden machine-gun panel stays on AK47.
		store.ScrollRight ();
		store.ScrollRight ();
		store.ScrollRight ();
		Assert.Equal ("Deagle", store.PistolsSelectionController.GetSelectedObject ().name);
		Assert.Equal ("AK47", store.MachineGunsSelectionController.GetSelectedObject ().name);
	}

	[Fact]
	public void BuyChargesItsCurrencyOrOpensTheStore (){
		StoreManager store = Open ();
		bl_Lobby lobby = store.GetComponent<bl_Lobby> ();
		PlayerPrefsElite.SetInt ("myMoney", 400);
		PlayerPrefsElite.SetInt ("myGold", 40);

		LobbyScene.Show (store, "Shotguns");
		// Pump costs 400 M with exactly 400 money and Spas 60 G with 40 gold, and the test expects
		// both buys to fail and leave the currencies untouched.
		store.BuyGun ();
		store.ScrollRight ();
		store.BuyGun ();
		Assert.Equal (new [] { 0, 1, 3, 5 }, Owned ());
		Assert.Equal (new [] { 400, 40 }, new [] { PlayerPrefsElite.GetInt ("myMoney"), PlayerPrefsElite.GetInt ("myGold") });
		Assert.Equal (new [] { 12, 1 }, new [] { lobby.window, lobby.currency });
		Assert.False (store.GunSelector.activeSelf || store.VideoManager.gameObject.activeSelf);
		store.ScrollRight ();
		// Wrapping back to Pump, the failed money buy is expected to switch the store currency to
		// 0.
		store.BuyGun ();
		Assert.Equal (0, lobby.currency);

		// With one more unit of money than the price, Pump is expected to sell, leaving 1; Spas
		// then takes 60 of 100 gold and Deagle is free.
		PlayerPrefsElite.SetInt ("myMoney", 401);
		PlayerPrefsElite.SetInt ("myGold", 100);
		store.BuyGun ();
		store.ScrollRight ();
		store.BuyGun ();
		LobbyScene.Show (store, "Pistols");
		store.ScrollRight ();
		store.BuyGun ();
		Assert.Equal (new [] { 0, 1, 3, 5, 2, 9, 7 }, Owned ());
		Assert.Equal (new [] { 1, 40 }, new [] { PlayerPrefsElite.GetInt ("myMoney"), PlayerPrefsElite.GetInt ("myGold") });
	}

	[Fact]
	public void ActivateFillsTheSlotOfItsType (){
		StoreManager store = Open ();
		// AK47 wraps left to Smoke (id 11) for the special slot, then two more steps left reach M4
		// (id 6) for primary.
		store.ScrollLeft ();
		store.ActivateGun ();
		store.ScrollLeft ();
		store.ScrollLeft ();
		store.ActivateGun ();
		LobbyScene.Show (store, "Pistols");
		store.ScrollRight ();
		store.ActivateGun ();
		LobbyScene.Show (store, "Knives");
		store.ScrollRight ();
		store.ActivateGun ();
		AssertSlots (store, 6, 7, 11, 8);
		Assert.True (Selected (store.KnivesSelectionController).activated);

		LobbyScene.Show (store, "Shotguns");
		// Pump (id 2) is expected to replace M4 in primary, even though none of these items is
		// owned.
		store.ActivateGun ();
		AssertSlots (store, 2, 7, 11, 8);
	}

	[Fact]
	public void CheckSaysOwnedAndSetsActivated (){
		StoreManager store = Open ();
		// AK47 is owned and in primary, so it is expected to read as bought and activated.
		Assert.True (store.CheckAlreadyBought ());
		Assert.True (Selected (store.MachineGunsSelectionController).activated);

		LobbyScene.Show (store, "Knives");
		store.ScrollRight ();
		Assert.False (store.CheckAlreadyBought ());

		LobbyScene.Show (store, "Pistols");
		GunItem glock = Selected (store.PistolsSelectionController);
		glock.activated = true;
		// Glock stays owned, but with another id in the secondary slot its activated flag is
		// expected to clear.
		store.m_AssaultClass.secondary = 7;
		Assert.True (store.CheckAlreadyBought ());
		Assert.False (glock.activated);

		// Without the saved list nothing counts as owned.
		File.Delete ("ES2.txt");
		Assert.False (store.CheckAlreadyBought ());
	}

	[Fact]
	public void SniperItemsKeepTheirCatalogIndex (){
		StoreManager store = Open ();
		PlayerPrefsElite.SetInt ("myMoney", 1000);
		LobbyScene.Show (store, "Snipers");
		Assert.Equal (3, Selected (store.SnipersSelectionController).gunid);
		store.ActivateGun ();
		Assert.Equal (3, PlayerPrefsElite.GetInt ("PrimaryWeapon"));
		store.ScrollRight ();
		// Barrett is catalog index 10 and costs 900 of the 1000 money set above.
		store.BuyGun ();
		Assert.Equal (new [] { 0, 1, 3, 5, 10 }, Owned ());
	}

	[Fact]
	public void BuyShotgunNotificationGrantsAndEquipsIt (){
		StoreManager store = Open ();
		// The post reaches the store only if it is an observer of BuyShotgun, since a name nobody
		// observes does nothing.
		NotificationCenter.DefaultCenter.PostNotification (store, "BuyShotgun");
		Assert.Equal (new [] { 0, 1, 3, 5, 2 }, Owned ());
		Assert.Equal (2, store.m_AssaultClass.primary);
		Assert.Equal (2, PlayerPrefsElite.GetInt ("PrimaryWeapon"));
	}
}
