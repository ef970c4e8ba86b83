/*
 * Runs the lobby weapon store: five selection controllers each show one weapon category, and
 * whichever is active decides which item the scroll, buy, activate and ownership-check calls act
 * on. Start first copies bl_GameData's weapon data into each store GameObject's GunItem, restores
 * the four loadout slots from PlayerPrefsElite into m_AssaultClass, and loads or seeds the
 * owned-ID list saved with ES2. Buying charges money or gold held in PlayerPrefsElite, adds the ID
 * to the owned list and saves it. When the balance is too low it opens the matching currency store
 * instead. Activation writes the ID into a loadout slot and posts a notification for other
 * screens.
 */
using UnityEngine;
using System.Collections.Generic;
using ElitePlus;

public class StoreManager : MonoBehaviour {

	public GameObject GunSelector;
	/// <summary>
	/// IDs of owned weapons, kept in step with the ES2 key "myWeaponList": each change made here is
	/// followed by a save. It is assigned only in Start, so it is null until Start has run, and
	/// BuyGun and BuyShotgun rely on that order.
	/// </summary>
	List<int> myWeaponList;

	/// <summary>
	/// Store GameObjects per category. Start matches each one by its GameObject name against weapon
	/// names in bl_GameData and copies that weapon's data into its GunItem. Objects with no
	/// matching name keep whatever GunItem values they already had.
	/// </summary>
	public List<GameObject> MachineGunsList;
	public List<GameObject> ShotGunsList;
	public List<GameObject> SniperGunsList;
	public List<GameObject> PistolGunsList;
	public List<GameObject> GrenadeList;
	public List<GameObject> KnifeList;

	//Controllers
	public CharacterSelectionController MachineGunsSelectionController;
	/// <summary>
	/// Every method here checks the controllers in the same order: machine guns, pistols, knives,
	/// shotguns, snipers. It acts on the first one whose GameObject is active.
	/// </summary>
	public CharacterSelectionController PistolsSelectionController;
	public CharacterSelectionController KnivesSelectionController;
	public CharacterSelectionController ShotgunsSelectionController;
	public CharacterSelectionController SnipersSelectionController;

	/// <summary>
	/// Live loadout. primary, secondary, Special and Knife hold weapon IDs that are loaded from
	/// PlayerPrefsElite in Start. Whenever this class changes one, it writes the matching
	/// PlayerPrefsElite key alongside it.
	/// </summary>
	public bl_GunManager.AssaultClass m_AssaultClass;

	public MediaPlayerCtrl VideoManager;

	/// <summary>
	/// Reached from BuyGun when the money balance is too short: opens lobby window 12 with the
	/// money item set, hides the gun selector and turns off the video controller.
	/// </summary>
	void GoToMoneyStore(){
		
		gameObject.GetComponent<bl_Lobby>().ChangeWindow(12);

		//switch to money linked items
		gameObject.GetComponent<bl_Lobby>().CurrencyItemChanger(0);


		GunSelector.SetActive (false);

		VideoManager.DisableMovieController();
	}

	/// <summary>
	/// Same steps as GoToMoneyStore but with the gold item set; BuyGun reaches it when the gold
	/// balance is too short.
	/// </summary>
	void GoToGoldStore(){
		
		gameObject.GetComponent<bl_Lobby>().ChangeWindow(12);

		//switch to gold linked items
		gameObject.GetComponent<bl_Lobby>().CurrencyItemChanger(1);


		GunSelector.SetActive (false);

		VideoManager.DisableMovieController();
	}

	/// <summary>
	/// Forwards to the first active controller in the fixed order; when none is active the call
	/// does nothing.
	/// </summary>
	public void ScrollLeft(){

		if (MachineGunsSelectionController.gameObject.activeSelf == true) {
			MachineGunsSelectionController.ScrollLeft ();
		} else if (PistolsSelectionController.gameObject.activeSelf == true) {
			PistolsSelectionController.ScrollLeft ();
		} else if (KnivesSelectionController.gameObject.activeSelf == true) {
			KnivesSelectionController.ScrollLeft ();
		} else if (ShotgunsSelectionController.gameObject.activeSelf == true) {
			ShotgunsSelectionController.ScrollLeft ();
		} else if (SnipersSelectionController.gameObject.activeSelf == true) {
			SnipersSelectionController.ScrollLeft ();
		}
	}

	/// <summary>
	/// Mirror of ScrollLeft, with the same order and the same no-op when no controller is active.
	/// </summary>
	public void ScrollRight(){

		if (MachineGunsSelectionController.gameObject.activeSelf == true) {
			MachineGunsSelectionController.ScrollRight ();
		} else if (PistolsSelectionController.gameObject.activeSelf == true) {
			PistolsSelectionController.ScrollRight ();
		} else if (KnivesSelectionController.gameObject.activeSelf == true) {
			KnivesSelectionController.ScrollRight ();
		} else if (ShotgunsSelectionController.gameObject.activeSelf == true) {
			ShotgunsSelectionController.ScrollRight ();
		} else if (SnipersSelectionController.gameObject.activeSelf == true) {
			SnipersSelectionController.ScrollRight ();
		}

	}

	/// <summary>
	/// Runs through the "BuyShotgun" notification that Start subscribes to; nothing in this class
	/// calls it directly. It grants weapon ID 2 without any charge and makes it the primary weapon,
	/// both in m_AssaultClass and in the saved PrimaryWeapon key.
	/// </summary>
	void BuyShotgun(){

		int selectedWeaponID = 2;

		// The Contains guard keeps the owned list free of duplicate IDs; the list is saved either
		// way.
		if(!myWeaponList.Contains(selectedWeaponID)){
			myWeaponList.Add(selectedWeaponID);
		}
		ES2.Save(myWeaponList,"myWeaponList");

		//Primary Weapon
		m_AssaultClass.primary = selectedWeaponID;
		PlayerPrefsElite.SetInt("PrimaryWeapon",selectedWeaponID);

		// Posted only after both saves, so any observer reading storage at this point sees the
		// updated list and primary slot.
		NotificationCenter.DefaultCenter.PostNotification (this, "CheckActivatedStatus");
	}



	/// <summary>
	/// Reads the ID, price and currency code from the GunItem selected in the first active
	/// controller, then branches on the code. "M" pays with money, "G" pays with gold, and "F"
	/// grants the item for free. With no active controller the code stays empty and no branch runs;
	/// an unrecognised code also does nothing.
	/// </summary>
	public void BuyGun(){

		int gunID = 0;
		int gunPrice = 0;
		string gunPricecurrency = string.Empty;

		if (MachineGunsSelectionController.gameObject.activeSelf == true) {
			gunID = MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem> ().gunid;
			gunPrice = MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem> ().price;
			gunPricecurrency = MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem> ().pricecurrency;
		} else if (PistolsSelectionController.gameObject.activeSelf == true) {
			gunID = PistolsSelectionController.GetSelectedObject().GetComponent<GunItem> ().gunid;
			gunPrice = PistolsSelectionController.GetSelectedObject().GetComponent<GunItem> ().price;
			gunPricecurrency = PistolsSelectionController.GetSelectedObject().GetComponent<GunItem> ().pricecurrency;
		} else if (KnivesSelectionController.gameObject.activeSelf == true) {
			gunID = KnivesSelectionController.GetSelectedObject().GetComponent<GunItem> ().gunid;
			gunPrice = KnivesSelectionController.GetSelectedObject().GetComponent<GunItem> ().price;
			gunPricecurrency = KnivesSelectionController.GetSelectedObject().GetComponent<GunItem> ().pricecurrency;
		} else if (ShotgunsSelectionController.gameObject.activeSelf == true) {
			gunID = ShotgunsSelectionController.GetSelectedObject().GetComponent<GunItem> ().gunid;
			gunPrice = ShotgunsSelectionController.GetSelectedObject().GetComponent<GunItem> ().price;
			gunPricecurrency = ShotgunsSelectionController.GetSelectedObject().GetComponent<GunItem> ().pricecurrency;
		} else if (SnipersSelectionController.gameObject.activeSelf == true) {
			gunID = SnipersSelectionController.GetSelectedObject().GetComponent<GunItem> ().gunid;
			gunPrice = SnipersSelectionController.GetSelectedObject().GetComponent<GunItem> ().price;
			gunPricecurrency = SnipersSelectionController.GetSelectedObject().GetComponent<GunItem> ().pricecurrency;
		}



		// Balances are read fresh from PlayerPrefsElite on every call, not cached in this class.
		int currentMoney = PlayerPrefsElite.GetInt("myMoney");
		int currentGold = PlayerPrefsElite.GetInt("myGold");


		if (gunPricecurrency.Equals ("M")) {

			// The comparison is strict. With 500 money and a price of 500 the purchase is refused
			// and the money store opens; with 501 money the purchase goes through and leaves 1.
			if (currentMoney > gunPrice) {
				currentMoney -= gunPrice;
				// The new balance is saved before the owned list and before RefreshCurrencies is
				// posted, so anything reading myMoney on that notification sees the reduced value.
				PlayerPrefsElite.SetInt("myMoney",currentMoney);

				Debug.Log ("ALINACAK GUN ID: " + gunID);

				// Contains keeps a repeated purchase from adding the same ID to the list twice.
				if (!myWeaponList.Contains (gunID)) {
					myWeaponList.Add (gunID);
				}
				ES2.Save (myWeaponList, "myWeaponList");

				//main page move to recalc currencies
				NotificationCenter.DefaultCenter.PostNotification (this, "CheckActivatedStatus");
				NotificationCenter.DefaultCenter.PostNotification (this, "RefreshCurrencies");



			} else {
				GoToMoneyStore ();

			}

		} else if (gunPricecurrency.Equals ("G")) {
			// Same strict comparison as the money branch, made against the gold balance and saved
			// under myGold.
			if (currentGold > gunPrice) {
				currentGold -= gunPrice;
				PlayerPrefsElite.SetInt("myGold",currentGold);

				Debug.Log ("ALINACAK GUN ID: " + gunID);

				if (!myWeaponList.Contains (gunID)) {
					myWeaponList.Add (gunID);
				}
				ES2.Save (myWeaponList, "myWeaponList");

				//main page move to recalc currencies

				NotificationCenter.DefaultCenter.PostNotification (this, "CheckActivatedStatus");
				NotificationCenter.DefaultCenter.PostNotification (this, "RefreshCurrencies");


			} else {
				GoToGoldStore ();
			}
		} else if (gunPricecurrency.Equals ("F")) {
			// Free items skip every balance check and go straight into the owned list, followed by
			// the same save and notifications.
			Debug.Log ("ALINACAK GUN ID: " + gunID);

			if (!myWeaponList.Contains (gunID)) {
				myWeaponList.Add (gunID);
			}
			ES2.Save (myWeaponList, "myWeaponList");

			//main page move, recalc currencies
			NotificationCenter.DefaultCenter.PostNotification (this, "CheckActivatedStatus");
			NotificationCenter.DefaultCenter.PostNotification (this, "RefreshCurrencies");
		}
	}

	/// <summary>
	/// Puts the selected weapon into the loadout slot chosen by its guntype string. Machinegun,
	/// Shotgun and Sniper share the primary slot, Pistol is secondary, Grenade is Special and Knife
	/// is the knife slot. It only ever sets activated to true and never clears the flag on the item
	/// that held the slot before; CheckAlreadyBought recomputes the flag per item. Ownership is not
	/// checked here.
	/// </summary>
	public void ActivateGun(){

		int gunID = 0;
		string gunType = string.Empty;

		if (MachineGunsSelectionController.gameObject.activeSelf == true) {
			gunID = MachineGunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = MachineGunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (PistolsSelectionController.gameObject.activeSelf == true) {
			gunID = PistolsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = PistolsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (KnivesSelectionController.gameObject.activeSelf == true) {
			gunID = KnivesSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = KnivesSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (ShotgunsSelectionController.gameObject.activeSelf == true) {
			gunID = ShotgunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = ShotgunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (SnipersSelectionController.gameObject.activeSelf == true) {
			gunID = SnipersSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = SnipersSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		}


		Debug.Log ("ACTIVATE EDILECEK GUN ID: " + gunID);

		// The primary types can come from three different controllers, so the flag is set on
		// whichever of those three is active.
		if (gunType.Equals ("Machinegun") || gunType.Equals ("Shotgun") || gunType.Equals ("Sniper")) {
			if(MachineGunsSelectionController.gameObject.activeSelf == true){
				MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
			}else 	if(ShotgunsSelectionController.gameObject.activeSelf == true){
				ShotgunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
			}else 	if(SnipersSelectionController.gameObject.activeSelf == true){
				SnipersSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
			}

			//Primary Weapon
			m_AssaultClass.primary = gunID;
			// The in-memory slot and the PlayerPrefsElite key are written together, so the choice
			// survives a restart, when Start reads it back.
			PlayerPrefsElite.SetInt("PrimaryWeapon",gunID);

		} else if (gunType.Equals ("Pistol")) {
			//Secondary Weapon
			m_AssaultClass.secondary = gunID;
			PlayerPrefsElite.SetInt("SecondaryWeapon",gunID);
			PistolsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
		} else if (gunType.Equals ("Grenade")) {
			//Special Weapon
			m_AssaultClass.Special = gunID;
			PlayerPrefsElite.SetInt("SpecialWeapon",gunID);
			// For a grenade, the flag is set on the machine-gun controller's selected object,
			// which matches the Grenade branch in CheckAlreadyBought.
			MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
		} else if (gunType.Equals ("Knife")) {
			//Knife
			m_AssaultClass.Knife = gunID;
			PlayerPrefsElite.SetInt("KnifeWeapon",gunID);
			KnivesSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
		}	

		//main page
		NotificationCenter.DefaultCenter.PostNotification (this, "CheckActivatedStatus");

	}

	/// <summary>
	/// Returns true when the selected weapon's ID is in the owned list saved under the ES2 key.
	/// That list is loaded from storage on each call rather than taken from myWeaponList. As a side
	/// effect it sets the item's activated flag to whether its ID is the one in its loadout slot.
	/// Example: saved list 0,1,3,5, a sniper with gunid 3 selected and primary 0 gives true with
	/// activated false.
	/// </summary>
	public bool CheckAlreadyBought(){

		bool returnStatus = false;
		int gunID = 0;
		string gunType = string.Empty;

		if (MachineGunsSelectionController.gameObject.activeSelf == true) {
			gunID = MachineGunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = MachineGunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (PistolsSelectionController.gameObject.activeSelf == true) {
			gunID = PistolsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = PistolsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (KnivesSelectionController.gameObject.activeSelf == true) {
			gunID = KnivesSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = KnivesSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (ShotgunsSelectionController.gameObject.activeSelf == true) {
			gunID = ShotgunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = ShotgunsSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		} else if (SnipersSelectionController.gameObject.activeSelf == true) {
			gunID = SnipersSelectionController.GetSelectedObject ().GetComponent<GunItem> ().gunid;
			gunType = SnipersSelectionController.GetSelectedObject ().GetComponent<GunItem> ().guntype;
		}

		// With no save present the method returns false and leaves every flag untouched. If no
		// controller is active, gunID stays 0 and gunType stays empty, so an owned ID 0 still
		// yields true, but no type branch changes a flag.
		if(ES2.Exists("myWeaponList") == true){

			List<int> mylist = ES2.LoadList<int>("myWeaponList");

		// The loop does not stop at the first match, so a repeated ID just redoes the same
		// assignments.
		for(int i=0;i<mylist.Count;i++){
				if (mylist [i] == gunID) {
				Debug.Log ("This Weapon Is Already Bought: " + gunID);

				returnStatus = true;

					if (gunType.Equals ("Machinegun") || gunType.Equals ("Shotgun") || gunType.Equals ("Sniper")) {
						if (MachineGunsSelectionController.gameObject.activeSelf == true) {
							if (gunID != m_AssaultClass.primary) {
								Debug.Log ("Primary Gun Bu Degil");
								MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = false;
							} else {
								Debug.Log ("Primary Gun Bu");
								MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
							}
						}else if (ShotgunsSelectionController.gameObject.activeSelf == true) {
							if (gunID != m_AssaultClass.primary) {
								Debug.Log ("Primary Gun Bu Degil");
								ShotgunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = false;
							} else {
								Debug.Log ("Primary Gun Bu");
								ShotgunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
							}
						}else if (SnipersSelectionController.gameObject.activeSelf == true) {
							if (gunID != m_AssaultClass.primary) {
								Debug.Log ("Primary Gun Bu Degil");
								SnipersSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = false;
							} else {
								Debug.Log ("Primary Gun Bu");
								SnipersSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
							}
						}

					} else if (gunType.Equals ("Pistol")) {
						
							if (gunID != m_AssaultClass.secondary) {
								Debug.Log ("Secondary Gun Bu Degil");
								PistolsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = false;
							} else {
								Debug.Log ("Secondary Gun Bu!");
								PistolsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
							}
						
					} else if (gunType.Equals ("Grenade")) {
						if (gunID != m_AssaultClass.Special) {
							Debug.Log ("Special Gun Bu Degil");
							MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = false;
						} else {
							Debug.Log ("Special Gun Bu");
							MachineGunsSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
						}

					} else if (gunType.Equals ("Knife")) {
						if (gunID != m_AssaultClass.Knife) {
							Debug.Log ("Knife Gun Bu Degil");
							KnivesSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = false;
						} else {
							Debug.Log ("Knife Gun Bu");
							KnivesSelectionController.GetSelectedObject().GetComponent<GunItem>().activated = true;
						}

					}

					
				}
			}
		}

		return returnStatus;
	}

	/// <summary>
	/// Must run before any buy or activate call. It subscribes to "BuyShotgun", fills in missing
	/// loadout keys, loads the owned list and writes catalogue data into every store item.
	/// </summary>
	void Start(){


		NotificationCenter.DefaultCenter.AddObserver (this, "BuyShotgun");

		// When VerifyInt reports false for a slot's key, that slot is stored with its default:
		// primary 0, secondary 1, special 4, knife 5. Keys that verify keep their stored values.
		if (!PlayerPrefsElite.VerifyInt ("PrimaryWeapon")) {
			PlayerPrefsElite.SetInt ("PrimaryWeapon",0);
		}
		m_AssaultClass.primary = PlayerPrefsElite.GetInt ("PrimaryWeapon");

		if (!PlayerPrefsElite.VerifyInt ("SecondaryWeapon")) {
			PlayerPrefsElite.SetInt ("SecondaryWeapon",1);
		}
		m_AssaultClass.secondary = PlayerPrefsElite.GetInt ("SecondaryWeapon");

		if (!PlayerPrefsElite.VerifyInt ("SpecialWeapon")) {
			PlayerPrefsElite.SetInt ("SpecialWeapon",4);
		}
		m_AssaultClass.Special = PlayerPrefsElite.GetInt ("SpecialWeapon");

		if (!PlayerPrefsElite.VerifyInt ("KnifeWeapon")) {
			PlayerPrefsElite.SetInt ("KnifeWeapon",5);
		}
		m_AssaultClass.Knife = PlayerPrefsElite.GetInt ("KnifeWeapon");


		// The weapon IDs used throughout this class are positions in this list. Reordering
		// AllWeapons therefore changes which weapon every saved ID and loadout slot points to.
		List<bl_GunInfo> gunlist_temp = bl_GameData.Instance.AllWeapons;


		// A first launch seeds ownership with IDs 0, 1, 3 and 5 and saves at once, so later
		// ES2.Exists checks in CheckAlreadyBought find a list.
		if (ES2.Exists ("myWeaponList") == true) {
			myWeaponList = ES2.LoadList<int> ("myWeaponList");
		} else {
			myWeaponList = new List<int> ();
			myWeaponList.Add (0);
			myWeaponList.Add (1);
			myWeaponList.Add (3);
			myWeaponList.Add (5);
			ES2.Save (myWeaponList, "myWeaponList");
		}



		// For each catalogue entry, its Type string picks the category list and an exact,
		// case-sensitive name match picks the GameObject. Example: if entry 3 has Type Shotgun and
		// a Name equal to a ShotGunsList object's name, that object's GunItem gets gunid 3 plus
		// the entry's stats, price, currency and unlock level. Types outside the six handled
		// strings are skipped.
		for(int i=0;i<gunlist_temp.Count;i++){

			if (gunlist_temp[i].Type.ToString ().Equals("Machinegun")) {
				for (int j = 0; j < MachineGunsList.Count; j++) {
					if (gunlist_temp[i].Name.Equals (MachineGunsList[j].name)) {
						
						// gunid is the catalogue index i, not a field read from bl_GunInfo.
						MachineGunsList[j].GetComponent<GunItem> ().gunid = i;
						MachineGunsList[j].GetComponent<GunItem> ().guntype = gunlist_temp[i].Type.ToString ();
						MachineGunsList[j].GetComponent<GunItem> ().weaponname = gunlist_temp[i].Name;
						MachineGunsList[j].GetComponent<GunItem> ().damage = gunlist_temp[i].Damage;
						MachineGunsList[j].GetComponent<GunItem> ().accuracy = gunlist_temp[i].Accuracy;
						MachineGunsList[j].GetComponent<GunItem> ().range = gunlist_temp[i].Range;
						MachineGunsList[j].GetComponent<GunItem> ().power = gunlist_temp[i].Power;
						MachineGunsList[j].GetComponent<GunItem> ().price = gunlist_temp[i].Price;
						MachineGunsList[j].GetComponent<GunItem> ().pricecurrency = gunlist_temp[i].PriceCurrency;
                        MachineGunsList[j].GetComponent<GunItem>().UnlockLevel = gunlist_temp[i].UnlockInLevel;
					}
				}

			}else if (gunlist_temp[i].Type.ToString ().Equals("Shotgun")){
				for (int j = 0; j < ShotGunsList.Count; j++) {
					if (gunlist_temp[i].Name.Equals (ShotGunsList[j].name)) {

						ShotGunsList[j].GetComponent<GunItem> ().gunid = i;
						ShotGunsList[j].GetComponent<GunItem> ().guntype = gunlist_temp[i].Type.ToString ();
						ShotGunsList[j].GetComponent<GunItem> ().weaponname = gunlist_temp[i].Name;
						ShotGunsList[j].GetComponent<GunItem> ().damage = gunlist_temp[i].Damage;
						ShotGunsList[j].GetComponent<GunItem> ().accuracy = gunlist_temp[i].Accuracy;
						ShotGunsList[j].GetComponent<GunItem> ().range = gunlist_temp[i].Range;
						ShotGunsList[j].GetComponent<GunItem> ().power = gunlist_temp[i].Power;
						ShotGunsList[j].GetComponent<GunItem> ().price = gunlist_temp[i].Price;
						ShotGunsList[j].GetComponent<GunItem> ().pricecurrency = gunlist_temp[i].PriceCurrency;
                        ShotGunsList[j].GetComponent<GunItem>().UnlockLevel = gunlist_temp[i].UnlockInLevel;
                    }
				}


			}else if (gunlist_temp[i].Type.ToString ().Equals("Pistol")){
				for (int j = 0; j < PistolGunsList.Count; j++) {
					if (gunlist_temp[i].Name.Equals (PistolGunsList[j].name)) {

						PistolGunsList[j].GetComponent<GunItem> ().gunid = i;
						PistolGunsList[j].GetComponent<GunItem> ().guntype = gunlist_temp[i].Type.ToString ();
						PistolGunsList[j].GetComponent<GunItem> ().weaponname = gunlist_temp[i].Name;
						PistolGunsList[j].GetComponent<GunItem> ().damage = gunlist_temp[i].Damage;
						PistolGunsList[j].GetComponent<GunItem> ().accuracy = gunlist_temp[i].Accuracy;
						PistolGunsList[j].GetComponent<GunItem> ().range = gunlist_temp[i].Range;
						PistolGunsList[j].GetComponent<GunItem> ().power = gunlist_temp[i].Power;
						PistolGunsList[j].GetComponent<GunItem> ().price = gunlist_temp[i].Price;
						PistolGunsList[j].GetComponent<GunItem> ().pricecurrency = gunlist_temp[i].PriceCurrency;
                        PistolGunsList[j].GetComponent<GunItem>().UnlockLevel = gunlist_temp[i].UnlockInLevel;
                    }
				}


			}else if (gunlist_temp[i].Type.ToString ().Equals("Sniper")){
				for (int j = 0; j < SniperGunsList.Count; j++) {
					if (gunlist_temp[i].Name.Equals (SniperGunsList[j].name)) {

						SniperGunsList[j].GetComponent<GunItem> ().gunid = i;
						SniperGunsList[j].GetComponent<GunItem> ().guntype = gunlist_temp[i].Type.ToString ();
						SniperGunsList[j].GetComponent<GunItem> ().weaponname = gunlist_temp[i].Name;
						SniperGunsList[j].GetComponent<GunItem> ().damage = gunlist_temp[i].Damage;
						SniperGunsList[j].GetComponent<GunItem> ().accuracy = gunlist_temp[i].Accuracy;
						SniperGunsList[j].GetComponent<GunItem> ().range = gunlist_temp[i].Range;
						SniperGunsList[j].GetComponent<GunItem> ().power = gunlist_temp[i].Power;
						SniperGunsList[j].GetComponent<GunItem> ().price = gunlist_temp[i].Price;
						SniperGunsList[j].GetComponent<GunItem> ().pricecurrency = gunlist_temp[i].PriceCurrency;
                        SniperGunsList[j].GetComponent<GunItem>().UnlockLevel = gunlist_temp[i].UnlockInLevel;
                    }
				}


			}else if (gunlist_temp[i].Type.ToString ().Equals("Grenade")){
				for (int j = 0; j < GrenadeList.Count; j++) {
					if (gunlist_temp[i].Name.Equals (GrenadeList[j].name)) {

						GrenadeList[j].GetComponent<GunItem> ().gunid = i;
						GrenadeList[j].GetComponent<GunItem> ().guntype = gunlist_temp[i].Type.ToString ();
						GrenadeList[j].GetComponent<GunItem> ().weaponname = gunlist_temp[i].Name;
						GrenadeList[j].GetComponent<GunItem> ().damage = gunlist_temp[i].Damage;
						GrenadeList[j].GetComponent<GunItem> ().accuracy = gunlist_temp[i].Accuracy;
						GrenadeList[j].GetComponent<GunItem> ().range = gunlist_temp[i].Range;
						GrenadeList[j].GetComponent<GunItem> ().power = gunlist_temp[i].Power;
						GrenadeList[j].GetComponent<GunItem> ().price = gunlist_temp[i].Price;
						GrenadeList[j].GetComponent<GunItem> ().pricecurrency = gunlist_temp[i].PriceCurrency;
                        GrenadeList[j].GetComponent<GunItem>().UnlockLevel = gunlist_temp[i].UnlockInLevel;
                    }
				}


			}else if (gunlist_temp[i].Type.ToString ().Equals("Knife")){
				// If two objects in one category list share a name, each receives the same entry's
				// data and ID; all six branches copy the same fields.
				for (int j = 0; j < KnifeList.Count; j++) {
					if (gunlist_temp[i].Name.Equals (KnifeList[j].name)) {

						KnifeList[j].GetComponent<GunItem> ().gunid = i;
						KnifeList[j].GetComponent<GunItem> ().guntype = gunlist_temp[i].Type.ToString ();
						KnifeList[j].GetComponent<GunItem> ().weaponname = gunlist_temp[i].Name;
						KnifeList[j].GetComponent<GunItem> ().damage = gunlist_temp[i].Damage;
						KnifeList[j].GetComponent<GunItem> ().accuracy = gunlist_temp[i].Accuracy;
						KnifeList[j].GetComponent<GunItem> ().range = gunlist_temp[i].Range;
						KnifeList[j].GetComponent<GunItem> ().power = gunlist_temp[i].Power;
						KnifeList[j].GetComponent<GunItem> ().price = gunlist_temp[i].Price;
						KnifeList[j].GetComponent<GunItem> ().pricecurrency = gunlist_temp[i].PriceCurrency;
                        KnifeList[j].GetComponent<GunItem>().UnlockLevel = gunlist_temp[i].UnlockInLevel;
                    }
				}


			}

		}


	}

}
