/*
 * On click, plays the button sound and opens the sports link.
 */
using UnityEngine;

public class button_sports : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.sports_url);
	}
}
