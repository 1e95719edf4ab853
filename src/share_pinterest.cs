/*
 * On click, plays the button sound and opens the prebuilt Pinterest share link.
 */
using UnityEngine;

public class share_pinterest : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.pinterest_url);
	}
}
