// Plain stand-in for the lobby UI: it keeps and logs the window and currency it was given.
using UnityEngine;

public class bl_Lobby : MonoBehaviour {

	public int window = -1;
	public int currency = -1;

	public void ChangeWindow (int id){
		window = id;
		Debug.Log ("Lobby window: " + id);
	}

	public void CurrencyItemChanger (int id){
		currency = id;
		Debug.Log ("Store currency: " + id);
	}
}
