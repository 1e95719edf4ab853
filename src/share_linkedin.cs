/*
 * On click, plays the button sound and opens the prebuilt LinkedIn share link.
 */
using UnityEngine;

public class share_linkedin : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.linkedin_url);
	}
}
