/*
 * On click, plays the button sound and opens the colors link.
 */
using UnityEngine;

public class button_colors : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.colors_url);
	}
}
