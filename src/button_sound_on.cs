/*
 * On click, plays the button sound, turns global sound off, and swaps to the sound-off button. It
 * disables this button's collider so it stops taking clicks.
 */
using UnityEngine;

public class button_sound_on : MonoBehaviour {
	public GameObject sound_on_obj;
	public GameObject sound_off_obj;
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		sound_off_obj.GetComponent<Renderer>().enabled = true;
		sound_off_obj.GetComponent<Collider>().enabled = true;
		sound_on_obj.GetComponent<Renderer>().enabled = false;
		sound_on_obj.GetComponent<Collider>().enabled = false;
		GlobalValues.sound_status = false;
	}
}
