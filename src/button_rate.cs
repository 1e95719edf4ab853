/*
 * On click, plays the button sound and opens the store rating link.
 */
using UnityEngine;

public class button_rate : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.rate_url);
	}
}
