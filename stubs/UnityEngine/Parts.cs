// Stand-in for Unity's engine (UnityEngine): renderers, colliders, sound and assets. Nothing is
// drawn or played: what a person would hear is printed, and `look` in stubs/Player shows the rest.
using System;

namespace UnityEngine {
	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class Material {
		public Texture mainTexture;
	}

	public class GUIText : Component {
		public string text;
	}

	public class Texture : Object {
	}

	public class Sprite : Object {
	}

	public class AudioClip : Object {
		public float length { get; internal set; }
	}

	/// <summary>
	/// Prints `audio: CLIP` for each clip it plays.
	/// </summary>
	public class AudioSource : Component {
		public AudioClip clip;

		public void Play() {
			PlayOneShot(clip);
		}

		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine("audio: " + clip.name);
		}

		public void Stop() {
		}
	}

	/// <summary>
	/// The box of its transform, position ± localScale / 2, seen from the camera.
	/// </summary>
	public class Collider : Component {
		public bool enabled = true;

		internal bool covers(Vector3 point) {
			Vector3 place = transform.position, half = transform.localScale * 0.5f;
			return Math.Abs(point.x - place.x) <= half.x && Math.Abs(point.y - place.y) <= half.y;
		}
	}
}
