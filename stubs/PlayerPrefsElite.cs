// Stand-in for the PlayerPrefsElite asset: saved ints, kept in PlayerPrefsElite.txt of the working directory.
namespace ElitePlus {

	public static class PlayerPrefsElite {

		const string file = "PlayerPrefsElite.txt";

		public static void SetInt (string key, int value){
			SavedKeys.Set (file, key, value.ToString ());
		}

		/// <summary>The saved int, or 0 when the key is missing.</summary>
		public static int GetInt (string key){
			int value;
			int.TryParse (SavedKeys.Get (file, key), out value);
			return value;
		}

		/// <summary>Whether the key is saved.</summary>
		public static bool VerifyInt (string key){
			return SavedKeys.Get (file, key) != null;
		}
	}
}
