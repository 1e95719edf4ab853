/*
 * Plays the button sound, shows the loading icon, and returns to the start scene.
 */
using UnityEngine;

public class learn_menu_button_back : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("start");
	}
}
