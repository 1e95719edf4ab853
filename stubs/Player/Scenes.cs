// Stand-in for the game's Unity scenes: the objects that the scripts look up, with their
// components and Inspector fields. Each clickable object has a place of its own in a row below
// the test cards; the two sound buttons share one.
using UnityEngine;

static class Scenes {
	static int places;

	/// <summary>
	/// A clickable object: renderer, collider and audio source.
	/// </summary>
	static GameObject button(string name) {
		GameObject go = new GameObject(name);
		go.AddComponent<Renderer>();
		go.AddComponent<Collider>();
		go.AddComponent<AudioSource>();
		go.transform.position = new Vector3(places++ * 2, -4, 0);
		return go;
	}

	static T button<T>(string name) where T : Component, new() {
		return button(name).AddComponent<T>();
	}

	static GameObject picture(string name) {
		GameObject go = new GameObject(name);
		go.AddComponent<Renderer>();
		return go;
	}

	static GameObject sprite(string name) {
		GameObject go = new GameObject(name);
		go.AddComponent<SpriteRenderer>();
		return go;
	}

	static void sound_buttons(bool scripts) {
		GameObject on = button("button_sound_on");
		GameObject off = button("button_sound_off");
		off.transform.position = on.transform.position;
		if (scripts) {
			button_sound_on on_script = on.AddComponent<button_sound_on>();
			on_script.sound_on_obj = on;
			on_script.sound_off_obj = off;
			button_sound_off off_script = off.AddComponent<button_sound_off>();
			off_script.sound_on_obj = on;
			off_script.sound_off_obj = off;
		}
	}

	static void loading_icon() {
		picture("loading_icon").GetComponent<Renderer>().enabled = false;
	}

	static void admob_controller() {
		new GameObject("admob_controller").AddComponent<GoogleMobileAdsDemoScript>();
	}

	internal static void build(string scene) {
		places = 0;
		switch (scene) {
		case "start":
			admob_controller();
			new GameObject("start_values").AddComponent<StartValues>().button_sound = Resources.Load<AudioClip>("button_sound");
			sound_buttons(true);
			button<button_learn>("button_learn");
			button<button_test>("button_test");
			button<button_share>("button_share");
			button<button_rate>("button_rate");
			button<button_more>("button_more");
			button<button_exit>("button_exit");
			loading_icon();
			break;
		case "theme_select":
			sprite("title_text").AddComponent<show_level_title>();
			button<button_theme_select>("animals").theme_name = "animals";
			button<button_theme_select>("drinks").theme_name = "drinks";
			button<back_to_start>("button_back");
			loading_icon();
			break;
		case "learn_menu":
			sprite("theme_texture").AddComponent<show_title>();
			button<learn_menu_button_easy>("button_easy");
			button<learn_menu_button_medium>("button_medium");
			button<learn_menu_button_hard>("button_hard");
			button<learn_menu_button_back>("button_back");
			loading_icon();
			break;
		case "test_menu":
			sprite("theme_texture").AddComponent<show_title>();
			button<test_menu_button_easy>("button_easy");
			button<test_menu_button_medium>("button_medium");
			button<test_menu_button_hard>("button_hard");
			button<back_to_start>("button_back");
			loading_icon();
			break;
		case "learn":
			GameObject learn = new GameObject("learn");
			learn.AddComponent<AudioSource>();
			learn.AddComponent<ShowCard>();
			picture("Card");
			picture("InfoImage");
			picture("InfoImage_eng");
			new GameObject("current_no").AddComponent<GUIText>();
			new GameObject("total_no").AddComponent<GUIText>();
			sprite("theme_texture");
			sound_buttons(false);
			button("button_play");
			button("button_arrow_back");
			button("button_arrow_forward");
			button("button_back");
			admob_controller();
			break;
		case "test":
			GameObject test = new GameObject("test");
			test.AddComponent<AudioSource>();
			load_shapes shapes = test.AddComponent<load_shapes>();
			shapes.SuccessSound = Resources.Load<AudioClip>("success");
			shapes.FailSound = Resources.Load<AudioClip>("fail");
			for (int i = 1; i <= 4; i++) {
				GameObject card = button("Card" + i);
				card.tag = "card";
				card.transform.localScale = Vector3.one * 2;
			}
			picture("check_icon");
			picture("cross_icon1");
			picture("cross_icon2");
			picture("cross_icon3");
			picture("InfoImage");
			sprite("theme_texture");
			sound_buttons(true);
			button<test_button_back>("button_back");
			loading_icon();
			admob_controller();
			break;
		case "share_menu":
			button<share_facebook>("share_facebook");
			button<share_twitter>("share_twitter");
			button<share_linkedin>("share_linkedin");
			button<share_google>("share_google");
			button<share_pinterest>("share_pinterest");
			button<back_to_start>("button_back");
			loading_icon();
			break;
		case "more_vocabulary":
			button<button_bodyparts>("button_bodyparts");
			button<button_clothes>("button_clothes");
			button<button_colors>("button_colors");
			button<button_fruits>("button_fruits");
			button<button_numbers>("button_numbers");
			button<button_occupations>("button_occupations");
			button<button_sports>("button_sports");
			button<button_vegetables>("button_vegetables");
			button<button_vehicles>("button_vehicles");
			button<back_to_start>("button_back");
			loading_icon();
			break;
		case "exit_adpage":
			button<quit_app>("button_quit");
			button<adpage_return_start>("button_return");
			break;
		}
	}
}
