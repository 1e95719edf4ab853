/*
 * On click, plays the button sound and opens the prebuilt Google share link.
 */
using UnityEngine;

public class share_google : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.google_url);
	}
}
