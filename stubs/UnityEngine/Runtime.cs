// Stand-in for Unity's engine (UnityEngine): maths, input, physics, the application and
// Resources. The camera looks straight down z, and a screen point is the world's x and y.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one { get { return new Vector3(1, 1, 1); } }

		public static Vector3 operator *(Vector3 v, float d) {
			return new Vector3(v.x * d, v.y * d, v.z * d);
		}

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider { get; internal set; }
	}

	public static class Physics {
		/// <summary>
		/// Hits the nearest enabled collider under the ray's point.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			hit = new RaycastHit();
			hit.collider = GameObject.scene.Select(go => go.GetComponent<Collider>())
				.Where(c => c != null && c.enabled && c.covers(ray.origin))
				.OrderBy(c => c.transform.position.z).FirstOrDefault();
			return hit.collider != null;
		}
	}

	public class Camera {
		public static Camera main = new Camera();

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray { origin = position };
		}
	}

	/// <summary>
	/// The mouse, which the player puts on a clicked object for one frame.
	/// </summary>
	public static class Input {
		internal static bool mouse_down;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouse_down;
		}
	}

	public static class Random {
		static System.Random generator = new System.Random();

		/// <summary>
		/// A whole number from min up to, not including, max.
		/// </summary>
		public static int Range(int min, int max) {
			return generator.Next(min, max);
		}
	}

	/// <summary>
	/// Prints `open: URL` and `quit`; a level asked for is loaded by the player after the frame.
	/// </summary>
	public static class Application {
		internal static string level_to_load;
		internal static bool quitting;

		public static void LoadLevel(string name) {
			level_to_load = name;
		}

		public static void OpenURL(string url) {
			Console.WriteLine("open: " + url);
		}

		public static void Quit() {
			Console.WriteLine("quit");
			quitting = true;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Reads src/Resources as copied beside the program: PATH.png is a Texture or Sprite, PATH.wav
	/// an AudioClip. A missing file gives null.
	/// </summary>
	public static class Resources {
		static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

		public static Object Load(string path, Type type) {
			string file = Path.Combine(root, path + extension(type));
			return File.Exists(file) ? asset(file, type) : null;
		}

		public static T Load<T>(string path) where T : Object {
			return (T) Load(path, typeof(T));
		}

		/// <summary>
		/// Every asset of that type in the folder, by name.
		/// </summary>
		public static Object[] LoadAll(string path, Type type) {
			string folder = Path.Combine(root, path);
			if (!Directory.Exists(folder)) {
				return new Object[0];
			}
			return Directory.GetFiles(folder, "*" + extension(type)).OrderBy(f => f, StringComparer.Ordinal)
				.Select(f => asset(f, type)).ToArray();
		}

		static string extension(Type type) {
			return type == typeof(AudioClip) ? ".wav" : ".png";
		}

		static Object asset(string file, Type type) {
			Object asset = (Object) Activator.CreateInstance(type);
			asset.name = Path.GetFileNameWithoutExtension(file);
			AudioClip clip = asset as AudioClip;
			if (clip != null) {
				// A plain WAV header: bytes per second at 28, the data's size at 40.
				byte[] header = new byte[44];
				using (FileStream stream = File.OpenRead(file)) {
					stream.ReadExactly(header);
				}
				clip.length = (float) BitConverter.ToInt32(header, 40) / BitConverter.ToInt32(header, 28);
			}
			return asset;
		}
	}
}
