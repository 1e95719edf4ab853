/*
 * On click, plays the button sound and opens the clothes link.
 */
using UnityEngine;

public class button_clothes : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.clothes_url);
	}
}
