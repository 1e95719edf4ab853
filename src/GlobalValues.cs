using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Settings that every scene shares; StartValues fills most of them each time the start scene
/// loads, and the menus set the theme, set and level as the player picks them.
/// </summary>
public class GlobalValues {
	public static bool sound_status;
	/// <summary>
	/// True until the start scene first loads, so sound is forced on only once.
	/// </summary>
	public static bool game_start_sound = true;
	public static bool show_admob;

	/// <summary>
	/// Resources path parts: game_language/theme_name/selected_set_name.
	/// </summary>
	public static string game_language;
	public static string theme_name;
	public static string selected_set_name;
	/// <summary>
	/// "learn" or "test"; picks which scenes theme selection leads to.
	/// </summary>
	public static string level_name;
	/// <summary>
	/// Number of sets in the current theme; 1 skips the difficulty menu.
	/// </summary>
	public static int level_count;

	public static AudioClip button_sound;

	public static string banner_id;
	public static string inter_id;
	/// <summary>
	/// The interstitial that GoogleMobileAdsDemoScript.call_interstitial last requested.
	/// </summary>
	public static InterstitialAd banner_inter;

	public static string rate_url;
	public static string share_url;
	public static string facebook_url;
	public static string twitter_url;
	public static string linkedin_url;
	public static string google_url;
	public static string pinterest_url;

	// Store links of the sibling vocabulary apps, opened from the more_vocabulary scene.
	public static string bodyparts_url = "market://details?id=com.example.learn_italian_bodyparts";
	public static string clothes_url = "market://details?id=com.example.learn_italian_clothes";
	public static string colors_url = "market://details?id=com.example.learn_italian_colors";
	public static string fruits_url = "market://details?id=com.example.learn_italian_fruits";
	public static string numbers_url = "market://details?id=com.example.learn_italian_numbers";
	public static string occupations_url = "market://details?id=com.example.learn_italian_occupations";
	public static string sports_url = "market://details?id=com.example.learn_italian_sports";
	public static string vegetables_url = "market://details?id=com.example.learn_italian_vegetables";
	public static string vehicles_url = "market://details?id=com.example.learn_italian_vehicles";

	/// <summary>
	/// Shuffles the array in place, so a turn can deal its first items.
	/// </summary>
	public static void Shuffle(Object[] items) {
		for (int i = items.Length - 1; i > 0; i--) {
			int j = Random.Range(0, i + 1);
			Object temp = items[i];
			items[i] = items[j];
			items[j] = temp;
		}
	}
}
