/*
 * Stores this button's theme globally, shows the loading icon, then routes by level_name to learn
 * or test. The themes drinks, livingroom, kitchen, bathroom and office have one set. For them,
 * level_count becomes 1, set1 is chosen, and the learn or test scene opens directly. Any other
 * theme sets level_count 3 and opens that mode's difficulty menu.
 */
using UnityEngine;

public class button_theme_select : MonoBehaviour {
	/// <summary>
	/// Set per button in the inspector. It becomes a path segment that ShowCard uses to load
	/// resources.
	/// </summary>
	public string theme_name;

	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(GlobalValues.button_sound);
		GlobalValues.theme_name = theme_name;
		GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;

		if (GlobalValues.level_name == "learn") {
			if (GlobalValues.theme_name == "drinks" || GlobalValues.theme_name == "livingroom" || GlobalValues.theme_name == "kitchen" ||  GlobalValues.theme_name == "bathroom" || GlobalValues.theme_name == "office") {
				// The back buttons read level_count 1 to skip the difficulty menu on return.
				GlobalValues.level_count = 1;
				GlobalValues.selected_set_name = "set1";
				Application.LoadLevel("learn");
			}
			else {
				GlobalValues.level_count = 3;
				Application.LoadLevel("learn_menu");
			}
		} else {
			if (GlobalValues.theme_name == "drinks" || GlobalValues.theme_name == "livingroom" || GlobalValues.theme_name == "kitchen" ||  GlobalValues.theme_name == "bathroom" || GlobalValues.theme_name == "office") {
				GlobalValues.level_count = 1;
				GlobalValues.selected_set_name = "set1";
				Application.LoadLevel("test");
			}
			else {
				GlobalValues.level_count = 3;
				Application.LoadLevel("test_menu");
			}
		}
	}
}
