/*
 * On click, plays the button sound and opens the prebuilt Twitter share link.
 */
using UnityEngine;

public class share_twitter : MonoBehaviour {
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.twitter_url);
	}
}
