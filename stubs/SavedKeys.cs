// Stand-in storage shared by the PlayerPrefsElite and ES2 stand-ins: plain key=value lines in a text
// file of the working directory, so a later start restores them and a user can edit them by hand.
using System.Collections.Generic;
using System.IO;
using System.Linq;

static class SavedKeys {

	/// <summary>The saved value, or null when the key is missing.</summary>
	public static string Get (string file, string key){
		string value;
		Read (file).TryGetValue (key, out value);
		return value;
	}

	public static void Set (string file, string key, string value){
		Dictionary<string, string> keys = Read (file);
		keys [key] = value;
		File.WriteAllLines (file, keys.Select (pair => pair.Key + "=" + pair.Value));
	}

	static Dictionary<string, string> Read (string file){
		Dictionary<string, string> keys = new Dictionary<string, string> ();
		if (File.Exists (file)) {
			foreach (string line in File.ReadAllLines (file)) {
				int split = line.IndexOf ('=');
				if (split > 0) keys [line.Substring (0, split).Trim ()] = line.Substring (split + 1).Trim ();
			}
		}
		return keys;
	}
}
