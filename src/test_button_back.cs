/*
 * Plays the button sound, then returns to theme selection for single-set themes (level_count 1)
 * and to the test difficulty menu otherwise.
 */
using UnityEngine;

public class test_button_back : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		if (GlobalValues.level_count == 1) {
			Application.LoadLevel("theme_select");
		} else {
			Application.LoadLevel("test_menu");
		}
	}
}
