/*
 * On click, plays the button sound and loads the share_menu scene.
 */
using UnityEngine;

public class button_share : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.LoadLevel("share_menu");
	}
}
