/*
 * Plays the button sound, shows the loading icon, then loads the start scene.
 */
using UnityEngine;

public class back_to_start : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("start");
	}
}
