/*
 * Sets up the start screen. It prepares ads, writes the app's fixed settings into GlobalValues
 * (language, default theme and set, store and share links, button sound, level_count 3), and shows
 * the sound button that matches the current sound status. The other scripts shown read these
 * globals.
 */
using UnityEngine;

public class StartValues : MonoBehaviour {
	public AudioClip button_sound;
	GameObject sound_on_obj;
	GameObject sound_off_obj;
	
	// Use this for initialization
	void Start () {
		Chartboost.CBBinding.cacheInterstitial(null);

        GlobalValues.banner_id = "YOUR_BANNER_AD_UNIT_ID";
        GlobalValues.inter_id = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        GlobalValues.show_admob = true;

        // With ads on, asks the admob_controller object for a banner and an interstitial up front.
        if (GlobalValues.show_admob) {
            GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_banner();
			GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_interstitial();
		}
		
		sound_on_obj = GameObject.Find("button_sound_on");
		sound_off_obj = GameObject.Find("button_sound_off");	
			
		GlobalValues.game_language = "italian";
		GlobalValues.theme_name = "animals";
		GlobalValues.level_name = "learn";
		GlobalValues.rate_url = "market://details?id=com.example.learn_italian_vocabulary";
		GlobalValues.share_url = "https://play.google.com/store/apps/details?id=com.example.learn_italian_vocabulary";
		GlobalValues.button_sound = button_sound;
		GlobalValues.level_count = 3;
		
		// Each share link is a per-network forwarding endpoint with share_url appended.
		GlobalValues.facebook_url = "http://api.addthis.com/oexchange/0.8/forward/facebook/offer?url=" + GlobalValues.share_url;
		GlobalValues.twitter_url = "http://api.addthis.com/oexchange/0.8/forward/twitter/offer?url=" + GlobalValues.share_url;
		GlobalValues.linkedin_url = "http://api.addthis.com/oexchange/0.8/forward/linkedin/offer?url=" + GlobalValues.share_url;
		GlobalValues.google_url = "http://api.addthis.com/oexchange/0.8/forward/googleplus/offer?url=" + GlobalValues.share_url;
		GlobalValues.pinterest_url = "http://api.addthis.com/oexchange/0.8/forward/pinterest/offer?url=" + GlobalValues.share_url;
		
		// game_start_sound forces sound on only once. Clearing it keeps the user's later choice
		// when the start scene reloads.
		if (GlobalValues.game_start_sound) {
			GlobalValues.game_start_sound = false;
			GlobalValues.sound_status = true;
		} 
		
		GlobalValues.selected_set_name = "set1";
		
		// Shows only the button for the current state, with its collider, so clicks reach just
		// that one.
		if (GlobalValues.sound_status) { 
			sound_off_obj.GetComponent<Renderer>().enabled = false;
			sound_off_obj.GetComponent<Collider>().enabled = false;
			sound_on_obj.GetComponent<Renderer>().enabled = true;
			sound_on_obj.GetComponent<Collider>().enabled = true;
		} else {
			sound_off_obj.GetComponent<Renderer>().enabled = true;
			sound_off_obj.GetComponent<Collider>().enabled = true;
			sound_on_obj.GetComponent<Renderer>().enabled = false;
			sound_on_obj.GetComponent<Collider>().enabled = false;
		}
		
	}
	

}
