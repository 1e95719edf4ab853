/*
 * Plays the game through Player with the text commands a person would type, and checks both what
 * it prints and the scene objects it leaves. Each test gets a new instance, whose constructor
 * sends the console to a buffer and restarts at the start scene. type returns only what a batch of
 * commands printed, look reads one line of the `look` listing, and the card helpers read the test
 * scene's objects directly. Game time moves only on `wait`, so delayed steps run only when a test
 * waits.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as a person would: starts it, types clicks and waits, and reads what it prints
/// and what `look` shows.
/// </summary>
public class GameTests {
	/// <summary>
	/// PlatformClient prints the show of the loaded interstitial and then the load of the next one
	/// that the scene requests at once.
	/// </summary>
	const string interstitial_shown = "ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown\nad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID loaded\n";
	StringWriter output = new StringWriter();

	/// <summary>
	/// Starts the game afresh, as a new run of the program does.
	/// </summary>
	public GameTests() {
		Console.SetOut(output);
		// The flag is static and outlives the previous test, so it is set back to give this start
		// the state of a program's first run.
		GlobalValues.game_start_sound = true;
		Player.Begin();
	}

	/// <summary>
	/// Types the commands and returns what the game printed meanwhile.
	/// </summary>
	string type(params string[] commands) {
		// Length printed so far: with 120 characters already there, Substring(120) returns only
		// this batch's output.
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands) {
			Player.Command(command);
		}
		return output.ToString().Substring(from);
	}

	/// <summary>
	/// What `look` says of the object after its name and place.
	/// </summary>
	string look(string name) {
		// Matching on the name plus " (" keeps InfoImage from picking up the InfoImage_eng line;
		// First throws if the object is absent.
		string line = type("look").Split('\n').First(l => l.StartsWith(name + " ("));
		// Skips the place and the space after it: "button_sound_on (0.0, -4.0, 0.0) shown
		// clickable" gives "shown clickable".
		return line.Substring(line.IndexOf(')') + 2);
	}

	static string[] cards() {
		return new[] { "Card1", "Card2", "Card3", "Card4" };
	}

	/// <summary>
	/// Resources names an asset after its file without the extension, so this is the word on the
	/// card; a card with no texture throws.
	/// </summary>
	static string texture(string card) {
		return GameObject.Find(card).GetComponent<Renderer>().material.mainTexture.name;
	}

	/// <summary>
	/// The card under the check icon.
	/// </summary>
	static string right_card() {
		// The card whose position equals the check icon's, compared field by field by the struct's
		// Equals; First throws if none does.
		Vector3 answer = GameObject.Find("check_icon").transform.position;
		return cards().First(c => GameObject.Find(c).transform.position.Equals(answer));
	}

	[Fact]
	public void start_requests_ads_and_turns_sound_on() {
		Assert.Equal("scene: start\nchartboost: interstitial cached\nad: banner YOUR_BANNER_AD_UNIT_ID loaded\n"
			+ "ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID loaded\n", output.ToString());
		// On a first start sound is on: the on button shows and takes clicks, while the off button
		// is hidden and, lacking "clickable", has its collider off.
		Assert.Equal("shown clickable", look("button_sound_on"));
		Assert.Equal("hidden", look("button_sound_off"));
	}

	[Fact]
	public void the_sound_switch_holds_across_scenes_and_silences_the_words() {
		type("click button_sound_on");
		Assert.Equal("hidden", look("button_sound_on"));
		// Both sound buttons stand on one place and the raycast takes the enabled collider there,
		// so clicking button_sound_on by name presses whichever button is showing; here it turns
		// sound back on before the start scene reloads.
		type("click button_sound_on", "click button_share", "click button_back");
		Assert.Equal("shown clickable", look("button_sound_on"));
		type("click button_sound_on", "click button_share", "click button_back");
		Assert.Equal("shown clickable", look("button_sound_off"));

		// With sound off the learn scene neither speaks the word nor shows the play button;
		// turning sound on says the current word, cat, at once.
		Assert.DoesNotContain("audio: cat", type("click button_learn", "click animals", "click button_easy"));
		Assert.Equal("hidden", look("button_play"));
		Assert.EndsWith("audio: cat\n", type("click button_sound_off"));
		Assert.Equal("shown clickable", look("button_play"));
		type("click button_sound_on");
		Assert.Equal("hidden", look("button_play"));

		string test = type("click button_back", "click button_back", "click button_test", "click animals", "click button_easy", "wait 1");
		Assert.EndsWith("scene: test\nvoices 0 0\n7\n", test);
	}

	[Fact]
	public void learn_goes_through_the_menus_to_the_chosen_set() {
		type("click button_learn");
		Assert.Equal("shown sprite learn", look("title_text"));
		type("click animals");
		Assert.Equal("shown sprite animals", look("theme_texture"));
		Assert.EndsWith("showcard: 0\naudio: bear\n", type("click button_medium"));
		Assert.Equal("shown texture bear", look("Card"));
		Assert.Equal("shown texture bear", look("InfoImage"));
		Assert.Equal("shown texture bear", look("InfoImage_eng"));
		Assert.Equal("text 1", look("current_no"));
		Assert.Equal("text  / 4", look("total_no"));
		Assert.EndsWith("scene: learn_menu\n", type("click button_back"));
		type("click button_hard");
		Assert.Equal("shown texture eagle", look("Card"));
		Assert.Contains("scene: start\n", type("click button_back", "click button_back"));
	}

	[Fact]
	public void a_single_set_theme_skips_the_difficulty_menu_both_ways() {
		// drinks has one set, so learn goes straight to its cards and back returns to
		// theme_select, not a difficulty menu; the test scene does the same.
		Assert.EndsWith("audio: coffee\n", type("click button_learn", "click drinks"));
		Assert.EndsWith("scene: theme_select\n", type("click button_back"));
		type("click button_back", "click button_test", "click drinks");
		Assert.Equal(new[] { "coffee", "milk", "tea", "water" }, cards().Select(texture).OrderBy(t => t));
		Assert.EndsWith("scene: theme_select\n", type("click button_back"));
	}

	[Fact]
	public void learn_cards_stop_at_the_ends_and_show_the_interstitial_at_the_seventh() {
		type("click button_learn", "click animals", "click button_easy");
		Assert.Equal("text  / 7", look("total_no"));
		// Seven clicks from card 0: six reach card 6, sheep, with the interstitial before its
		// word, and the seventh prints nothing.
		string forward = type(Enumerable.Repeat("click button_arrow_forward", 7).ToArray());
		Assert.Contains("showcard: 5\naudio: pig\nshowcard: 6\n" + interstitial_shown + "audio: sheep\n", forward);
		Assert.DoesNotContain("showcard: 7", forward);
		Assert.Equal("text 7", look("current_no"));
		Assert.Equal("audio: sheep\n", type("click button_play"));

		string back = type(Enumerable.Repeat("click button_arrow_back", 7).ToArray());
		Assert.EndsWith("showcard: 0\naudio: cat\n", back);
		Assert.DoesNotContain("ad: ", back);
		Assert.Equal("text 1", look("current_no"));
		Assert.Equal("shown texture cat", look("Card"));
	}

	[Fact]
	public void the_test_drops_each_answer_and_deals_the_full_set_again_after_four() {
		string dealt = type("click button_test", "click animals", "click button_easy");
		Assert.Equal(4, cards().Select(texture).Distinct().Count());
		Assert.EndsWith("7\naudio: " + texture(right_card()) + "\n", dealt);
		// Before a second of game time has passed, a click on the right card gets no response.
		Assert.Equal("", type("click " + right_card()));

		type("wait 1");
		string answered = texture(right_card());
		Assert.Equal("audio: success\n", type("click " + right_card()));
		// A right answer drops that word: the count goes from 7 to 6 and the answered card is not
		// dealt again.
		Assert.Contains("selected card" + answered + "\n6\naudio: ", type("wait 1"));
		Assert.DoesNotContain(answered, cards().Select(texture));

		Func<string> answer = () => type("wait 1", "click " + right_card(), "wait 1");
		// The counts go on to 5, then 4, where the interstitial shows; the next answer deals all
		// seven again.
		Assert.Contains("\n5\naudio: ", answer());
		Assert.Contains("\n4\n" + interstitial_shown + "audio: ", answer());
		Assert.Contains("\n7\naudio: ", answer());
	}

	[Fact]
	public void a_wrong_card_is_hidden_and_the_word_said_again() {
		type("click button_test", "click animals", "click button_easy", "wait 1");
		string right = right_card();
		string[] wrong = cards().Where(c => c != right).ToArray();
		Assert.Equal(wrong[0] + "\naudio: " + texture(right) + "\n", type("click " + wrong[0]));
		type("wait 1", "click " + wrong[1], "wait 1");
		Assert.StartsWith("hidden texture", look(wrong[0]));
		// The hidden card's collider is off, so the raycast finds nothing: cards stand 2 apart
		// with scale 2, and a neighbour's box, half-width 1, does not reach this card's centre.
		Assert.Equal("", type("click " + wrong[0]));
		Assert.Equal("audio: success\n", type("click " + right));
		type("wait 2");
		Assert.StartsWith("shown clickable", look(wrong[0]));
	}

	[Fact]
	public void the_test_menu_picks_the_set_and_back_returns_to_it() {
		type("click button_test");
		Assert.Equal("shown sprite test", look("title_text"));
		type("click animals", "click button_hard");
		Assert.Equal(new[] { "eagle", "shark", "snake", "whale" }, cards().Select(texture).OrderBy(t => t));
		Assert.EndsWith("scene: test_menu\n", type("click button_back"));
		type("click button_medium");
		Assert.Equal(new[] { "bear", "lion", "tiger", "wolf" }, cards().Select(texture).OrderBy(t => t));
	}

	[Fact]
	public void each_link_button_opens_its_own_link() {
		Assert.Equal("audio: button_sound\nopen: market://details?id=com.example.learn_italian_vocabulary\n", type("click button_rate"));
		type("click button_share");
		foreach (string site in new[] { "facebook", "twitter", "linkedin", "google", "pinterest" }) {
			Assert.EndsWith("open: http://api.addthis.com/oexchange/0.8/forward/" + (site == "google" ? "googleplus" : site)
				+ "/offer?url=https://play.google.com/store/apps/details?id=com.example.learn_italian_vocabulary\n", type("click share_" + site));
		}
		type("click button_back", "click button_more");
		foreach (string topic in new[] { "bodyparts", "clothes", "colors", "fruits", "numbers", "occupations", "sports", "vegetables", "vehicles" }) {
			Assert.EndsWith("open: market://details?id=com.example.learn_italian_" + topic + "\n", type("click button_" + topic));
		}
	}

	[Fact]
	public void the_exit_page_returns_to_start_or_quits() {
		Assert.Contains("scene: start\n", type("click button_exit", "click button_return"));
		// Main restarts the game and reads these lines; after quit, Application.quitting ends its
		// loop before the next read, so look never runs.
		Console.SetIn(new StringReader("click button_exit\nclick button_quit\nlook\n"));
		Player.Main();
		Assert.EndsWith("scene: exit_adpage\nquit\n", output.ToString());
	}
}
