/*
 * Sets the mode to test, shows the loading icon, and opens theme selection, which routes on
 * level_name.
 */
using UnityEngine;

public class button_test : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GlobalValues.level_name = "test";
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("theme_select");
	}
}
