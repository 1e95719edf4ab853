/*
 * On click, quits the application without playing the button sound.
 */
using UnityEngine;

public class quit_app : MonoBehaviour {

	void OnMouseDown () {
		Application.Quit();
	}
}
