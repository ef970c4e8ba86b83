// Stand-in for Easy Save 2: saved lists, kept comma-separated in ES2.txt of the working directory.
using System;
using System.Collections.Generic;

public static class ES2 {

	const string file = "ES2.txt";

	public static void Save (List<int> list, string identifier){
		SavedKeys.Set (file, identifier, string.Join (",", list));
	}

	public static bool Exists (string identifier){
		return SavedKeys.Get (file, identifier) != null;
	}

	public static List<T> LoadList<T> (string identifier){
		List<T> list = new List<T> ();
		foreach (string item in SavedKeys.Get (file, identifier).Split (new [] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
			list.Add ((T)Convert.ChangeType (item.Trim (), typeof (T)));
		}
		return list;
	}
}
