// Stand-in for the Unity player: loads the game's scenes (Scenes.cs), calls Start, Update and
// OnMouseDown on their scripts and runs coroutines on its own clock. Commands typed on standard
// input take the place of the touch screen: click NAME, wait SECONDS, look.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Player {
	public static void Main() {
		Begin();
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null) {
			Command(line);
		}
	}

	/// <summary>
	/// Starts the game in scene "start".
	/// </summary>
	public static void Begin() {
		Application.quitting = false;
		Coroutine.now = 0;
		load("start");
	}

	public static void Command(string line) {
		string[] words = line.Trim().Split(' ', 2);
		float seconds;
		if (words[0] == "click" && words.Length == 2) {
			click(words[1]);
		} else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			Coroutine.run_until(Coroutine.now + seconds);
		} else if (words[0] == "look") {
			foreach (GameObject go in GameObject.scene) {
				Console.WriteLine(describe(go));
			}
		} else {
			Console.WriteLine("commands: click NAME, wait SECONDS, look");
		}
		while (Application.level_to_load != null) {
			load(Application.level_to_load);
		}
	}

	/// <summary>
	/// One frame with the mouse pressed on the object: OnMouseDown on the scripts of the object
	/// that the ray hits, then Update on every script.
	/// </summary>
	static void click(string name) {
		GameObject target = GameObject.Find(name);
		if (target == null) {
			Console.WriteLine("no " + name + " here");
			return;
		}
		Input.mousePosition = target.transform.position;
		Input.mouse_down = true;
		RaycastHit hit;
		if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit)) {
			send(hit.collider.gameObject, "OnMouseDown");
		}
		foreach (GameObject go in GameObject.scene.ToList()) {
			send(go, "Update");
		}
		Input.mouse_down = false;
	}

	static void send(GameObject go, string message) {
		foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().ToList()) {
			script.send(message);
		}
	}

	/// <summary>
	/// Drops the old scene's objects and coroutines, builds the new one and starts its scripts.
	/// </summary>
	static void load(string scene) {
		Application.level_to_load = null;
		GameObject.scene.Clear();
		Coroutine.waiting.Clear();
		Console.WriteLine("scene: " + scene);
		Scenes.build(scene);
		foreach (GameObject go in GameObject.scene.ToList()) {
			send(go, "Start");
		}
	}

	static string describe(GameObject go) {
		string line = go.name + " " + go.transform.position;
		Renderer renderer = go.GetComponent<Renderer>();
		Collider collider = go.GetComponent<Collider>();
		GUIText text = go.GetComponent<GUIText>();
		if (renderer != null) {
			line += renderer.enabled ? " shown" : " hidden";
		}
		if (collider != null && collider.enabled) {
			line += " clickable";
		}
		if (renderer != null && renderer.material.mainTexture != null) {
			line += " texture " + renderer.material.mainTexture.name;
		}
		SpriteRenderer sprite_renderer = renderer as SpriteRenderer;
		if (sprite_renderer != null && sprite_renderer.sprite != null) {
			line += " sprite " + sprite_renderer.sprite.name;
		}
		if (text != null) {
			line += " text " + text.text;
		}
		return line;
	}
}
