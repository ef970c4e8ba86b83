// Stand-in for the game's gun manager: only its loadout class, which holds catalog ids.
public class bl_GunManager {

	public class AssaultClass {

		public int primary;
		public int secondary;
		public int Special;
		public int Knife;
	}
}
