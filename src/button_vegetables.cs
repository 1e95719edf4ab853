/*
 * On click, plays the button sound and opens the vegetables link.
 */
using UnityEngine;

public class button_vegetables : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.vegetables_url);
	}
}
