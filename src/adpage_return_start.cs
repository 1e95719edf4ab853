/*
 * On click, plays the shared button sound and loads the start scene.
 */
using UnityEngine;

public class adpage_return_start : MonoBehaviour {

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.LoadLevel("start");
	}
}
