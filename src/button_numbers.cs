/*
 * On click, plays the button sound and opens the numbers link.
 */
using UnityEngine;

public class button_numbers : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.numbers_url);
	}
}
