// Plain stand-in for the video player: DisableMovieController turns its GameObject off.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour {

	public void DisableMovieController (){
		gameObject.SetActive (false);
	}
}
