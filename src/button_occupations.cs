/*
 * On click, plays the button sound and opens the occupations link.
 */
using UnityEngine;

public class button_occupations : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.occupations_url);
	}
}
