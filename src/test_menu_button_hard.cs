/*
 * Chooses set3 as the card set, shows the loading icon, then loads the test scene.
 */
using UnityEngine;

public class test_menu_button_hard : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name = "set3";
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("test");
	}
}
