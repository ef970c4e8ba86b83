// The example start: builds the lobby scene, runs Start as the engine would, then takes one typed line
// at a time (a panel name, a handler name or BuyShotgun) and prints the shop's status after it.
using System;

StoreManager store = LobbyScene.Build ();
store.SendMessage ("Start");
Console.WriteLine (LobbyScene.Status (store));

string line;
while ((line = Console.ReadLine ()) != null) {
	line = line.Trim ();
	switch (line) {
	case "MachineGuns": case "Pistols": case "Knives": case "Shotguns": case "Snipers":
		LobbyScene.Show (store, line);
		break;
	case "ScrollLeft": store.ScrollLeft (); break;
	case "ScrollRight": store.ScrollRight (); break;
	case "BuyGun": store.BuyGun (); break;
	case "ActivateGun": store.ActivateGun (); break;
	case "CheckAlreadyBought": Console.WriteLine ("CheckAlreadyBought: " + store.CheckAlreadyBought ()); break;
	case "BuyShotgun": NotificationCenter.DefaultCenter.PostNotification (store, "BuyShotgun"); break;
	default: Console.WriteLine ("Unknown line: " + line); break;
	}
	Console.WriteLine (LobbyScene.Status (store));
}
