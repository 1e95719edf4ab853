/*
 * On click, plays the button sound and opens the prebuilt Facebook share link.
 */
using UnityEngine;

public class share_facebook : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.facebook_url);
	}
}
