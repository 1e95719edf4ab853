/*
 * Chooses set1 as the card set, shows the loading icon, then loads the learn scene.
 */
using UnityEngine;

public class learn_menu_button_easy : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name = "set1";
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("learn");
	}
}
