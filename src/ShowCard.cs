/*
 * Runs the flash-card learning screen: on start it loads every image in the selected
 * language/theme/set folder, shows the first one, and fills an "n / total" counter. ShowNextCard
 * shows the card at current_card_number and loads that card's translation images and sound by the
 * same asset name. Update passes each click to check_touches, which raycasts into the scene and
 * acts on the name of the button it hits. The card index and the current clip are shared between
 * these coroutines, and the sound setting lives in GlobalValues.
 */
using UnityEngine;
using System.Collections;

public class ShowCard : MonoBehaviour {
	Object info_texture;
	Object info_texture_eng;
	Object[] all_textures;
	/// <summary>
	/// Zero-based index into all_textures; the counter shows it plus one.
	/// </summary>
	int current_card_number;
	GameObject mycard;
	GUIText info_text;
	GUIText current_no;
	GUIText total_no;
	GameObject sound_on_obj;
	GameObject sound_off_obj;
	/// <summary>
	/// Clip of the card now shown. The play and sound-off buttons replay it, so ShowNextCard must
	/// set it first.
	/// </summary>
	AudioClip InfoSound;

	SpriteRenderer myRenderer;
	
	// Use this for initialization
	void Start () {
		current_card_number = 0;
		mycard = GameObject.Find("Card");
		current_no = (GUIText) GameObject.Find("current_no").GetComponent("GUIText");
		total_no = (GUIText) GameObject.Find("total_no").GetComponent("GUIText");
		
		sound_on_obj = GameObject.Find("button_sound_on");
		sound_off_obj = GameObject.Find("button_sound_off");
		
		Debug.Log("learn " + GlobalValues.sound_status);

		// Only one of the two sound buttons is visible with an enabled collider, so a raycast can
		// hit only the one shown. The play button is usable only while sound is on.
		if (GlobalValues.sound_status) { 
			sound_off_obj.GetComponent<Renderer>().enabled = false;
			sound_off_obj.GetComponent<Collider>().enabled = false;
			sound_on_obj.GetComponent<Renderer>().enabled = true;
			sound_on_obj.GetComponent<Collider>().enabled = true;
			GameObject.Find("button_play").GetComponent<Renderer>().enabled = true;
			GameObject.Find("button_play").GetComponent<Collider>().enabled = true;
		} else {
			sound_off_obj.GetComponent<Renderer>().enabled = true;
			sound_off_obj.GetComponent<Collider>().enabled = true;
			sound_on_obj.GetComponent<Renderer>().enabled = false;
			sound_on_obj.GetComponent<Collider>().enabled = false;
			GameObject.Find("button_play").GetComponent<Renderer>().enabled = false;
			GameObject.Find("button_play").GetComponent<Collider>().enabled = false;
		}
				
		current_no.text = (current_card_number+1).ToString();
				
		// Every texture under language/theme/set/images becomes one card. The folder needs at
		// least one, since ShowNextCard reads index 0 right away.
		all_textures = Resources.LoadAll(GlobalValues.game_language+"/"+GlobalValues.theme_name+"/"+GlobalValues.selected_set_name+"/images", typeof(Texture));
		
		total_no.text = " / " + all_textures.Length.ToString();



		Sprite theme_sprite = Resources.Load<Sprite>("themes/"+GlobalValues.theme_name);
		myRenderer = GameObject.Find("theme_texture").GetComponent<SpriteRenderer>();
		myRenderer.sprite = theme_sprite;


		Debug.Log("texture count: " + all_textures.Length);
		// Started only after all_textures and the counter are ready, because it indexes the array.
		StartCoroutine(ShowNextCard());
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0)) {
			StartCoroutine(check_touches());
		}
	}
	
	IEnumerator ShowNextCard() {
		mycard.GetComponent<Renderer>().material.mainTexture = all_textures[current_card_number] as Texture;
		
		
		// The companion images and the sound are found by the card texture's asset name, so each
		// must share that file name in images_t, images_eng and sounds.
		info_texture = Resources.Load(GlobalValues.game_language+"/"+GlobalValues.theme_name+"/"+GlobalValues.selected_set_name+"/images_t/" + mycard.GetComponent<Renderer>().material.mainTexture.name, typeof(Texture));
		info_texture_eng = Resources.Load(GlobalValues.game_language+"/"+GlobalValues.theme_name+"/"+GlobalValues.selected_set_name+"/images_eng/" + mycard.GetComponent<Renderer>().material.mainTexture.name, typeof(Texture));
		
		GameObject.Find("InfoImage").GetComponent<Renderer>().material.mainTexture = info_texture as Texture;
		GameObject.Find("InfoImage_eng").GetComponent<Renderer>().material.mainTexture = info_texture_eng as Texture;
	
		Debug.Log("showcard: "+current_card_number);
		
		if (GlobalValues.show_admob) {
			
			// Shows a loaded interstitial on indices 6, 18, 30 and so on, that is, on the cards
			// displayed as 7, 19 and 31.
			if (current_card_number % 12 == 6) {
		    	if (GlobalValues.banner_inter.IsLoaded()) {
		        	GlobalValues.banner_inter.Show();
		    	}
			} 
			
			// When no interstitial is loaded, this asks the ad controller for another one so that
			// a later card can show it.
			if (!GlobalValues.banner_inter.IsLoaded()) {
				GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_interstitial();
			}
		
		}
		
		InfoSound = (AudioClip) Resources.Load(GlobalValues.game_language+"/"+GlobalValues.theme_name+"/"+GlobalValues.selected_set_name+"/sounds/" + mycard.GetComponent<Renderer>().material.mainTexture.name, typeof(AudioClip));
		
		// Stops the previous card's clip even when sound is off.
		GetComponent<AudioSource>().Stop();
		
		if (GlobalValues.sound_status) {
			GetComponent<AudioSource>().clip = InfoSound;
			GetComponent<AudioSource>().Play();	
		} 
		yield return new WaitForSeconds(InfoSound.length);


	}
	
	IEnumerator check_touches() {
		// Casts a ray from the main camera through the click point. The name of the hit collider's
		// GameObject selects the action.
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
		
		if (Physics.Raycast (ray,out hit)) {
			if (hit.collider != null) {
				switch (hit.collider.name) {
				case "button_arrow_forward":
					// Keeps the index at or below Length - 1, so a click on the last card does
					// nothing.
					if (current_card_number < all_textures.Length -1) {
						current_card_number++;
						// StartCoroutine runs ShowNextCard up to its first yield, so the texture
						// and InfoSound are already updated before the counter changes.
						StartCoroutine(ShowNextCard());
						current_no.text = (current_card_number+1).ToString();
					}
					break;
				case "button_arrow_back":
					if (current_card_number > 0) {
						current_card_number--;
						StartCoroutine(ShowNextCard());
						current_no.text = (current_card_number+1).ToString();
					}
					break;
				case "button_play":
					if (GlobalValues.sound_status) {
						GetComponent<AudioSource>().Stop();
						GetComponent<AudioSource>().clip = InfoSound;
						GetComponent<AudioSource>().Play();	
						yield return new WaitForSeconds(InfoSound.length);
					} 
					break;
				case "button_back": 
					// level_count 1 means the theme has one set and skipped the difficulty menu,
					// so back returns to theme selection.
					if (GlobalValues.level_count == 1) {
						Application.LoadLevel("theme_select");
					} else {
						Application.LoadLevel("learn_menu");
					}
					break;
				case "button_sound_on": 
					Debug.Log(GlobalValues.sound_status);
					// Turning sound off also stops the current clip and hides the play button.
					if (GlobalValues.sound_status) {
						Debug.Log("sound_on button");
						GetComponent<AudioSource>().Stop();
						Debug.Log("sound_off button");
						sound_off_obj.GetComponent<Renderer>().enabled = true;
						sound_off_obj.GetComponent<Collider>().enabled = true;
						sound_on_obj.GetComponent<Renderer>().enabled = false;
						sound_on_obj.GetComponent<Collider>().enabled = false;
						GlobalValues.sound_status = false;
						GameObject.Find("button_play").GetComponent<Renderer>().enabled = false;
						GameObject.Find("button_play").GetComponent<Collider>().enabled = false;
					} 
					break;
				case "button_sound_off": 
					Debug.Log(GlobalValues.sound_status);
					if (!GlobalValues.sound_status) {
						// Turning sound on replays the current card's clip at once.
						GetComponent<AudioSource>().clip = InfoSound;
						GetComponent<AudioSource>().Play();	
						sound_off_obj.GetComponent<Renderer>().enabled = false;
						sound_off_obj.GetComponent<Collider>().enabled = false;
						sound_on_obj.GetComponent<Renderer>().enabled = true;
						sound_on_obj.GetComponent<Collider>().enabled = true;
						GlobalValues.sound_status = true;
						GameObject.Find("button_play").GetComponent<Renderer>().enabled = true;
						GameObject.Find("button_play").GetComponent<Collider>().enabled = true;
					} 
					break;
				}
			}
		}
	}

}
