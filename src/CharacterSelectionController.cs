using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One category panel of the shop. The scene fills Items; the selection starts at the first and
/// wraps at either end.
/// </summary>
public class CharacterSelectionController : MonoBehaviour {

	public List<GameObject> Items;
	int selectedIndex = 0;

	public void ScrollLeft(){
		selectedIndex = (selectedIndex + Items.Count - 1) % Items.Count;
	}

	public void ScrollRight(){
		selectedIndex = (selectedIndex + 1) % Items.Count;
	}

	public GameObject GetSelectedObject(){
		return Items [selectedIndex];
	}
}
