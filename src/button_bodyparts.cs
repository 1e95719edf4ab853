/*
 * On click, plays the button sound and opens the body parts link.
 */
using UnityEngine;

public class button_bodyparts : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.bodyparts_url);
	}
}
