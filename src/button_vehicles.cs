/*
 * On click, plays the button sound and opens the vehicles link.
 */
using UnityEngine;

public class button_vehicles : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.vehicles_url);
	}
}
