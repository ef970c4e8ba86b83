// Stand-in for the lobby's notification centre: each observer of a posted name gets SendMessage(name);
// a name nobody observes does nothing.
using System.Collections.Generic;
using UnityEngine;

public class NotificationCenter {

	public static readonly NotificationCenter DefaultCenter = new NotificationCenter ();

	readonly Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>> ();

	public void AddObserver (Component observer, string name){
		if (!observers.ContainsKey (name)) observers [name] = new List<Component> ();
		observers [name].Add (observer);
	}

	public void PostNotification (Component sender, string name){
		List<Component> list;
		if (!observers.TryGetValue (name, out list)) return;
		foreach (Component observer in list.ToArray ()) {
			observer.SendMessage (name);
		}
	}
}
