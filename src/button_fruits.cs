/*
 * On click, plays the button sound and opens the fruits link.
 */
using UnityEngine;

public class button_fruits : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.fruits_url);
	}
}
