/*
 * Chooses set2 as the card set, shows the loading icon, then loads the test scene.
 */
using UnityEngine;

public class test_menu_button_medium : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name = "set2";
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("test");
	}
}
