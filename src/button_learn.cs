/*
 * Sets the mode to learn, shows the loading icon, and opens theme selection. button_theme_select
 * later reads level_name.
 */
using UnityEngine;

public class button_learn : MonoBehaviour {
	
	void OnMouseDown () {
		Debug.Log("learn click");
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GlobalValues.level_name = "learn";
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
		Application.LoadLevel("theme_select");
	}
}
