// Stand-in for Unity's engine (UnityEngine): the objects of a scene, their components and the
// scripts on them. Only what the game's scripts call is here; stubs/Player builds the scenes.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Base of everything the engine holds: objects, components and assets.
	/// </summary>
	public class Object {
		public string name;
	}

	/// <summary>
	/// An object of the loaded scene; creating one puts it into the scene.
	/// </summary>
	public class GameObject : Object {
		/// <summary>
		/// The loaded scene's objects, in the order they were made.
		/// </summary>
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public Transform transform = new Transform();

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) {
			return scene.FirstOrDefault(go => go.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return scene.Where(go => go.tag == tag).ToArray();
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Finds a component by its type's name.
		/// </summary>
		public Component GetComponent(string type) {
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}
	}

	public class Transform {
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
	}

	/// <summary>
	/// A part of a GameObject; its name and tag are the object's.
	/// </summary>
	public class Component : Object {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	/// <summary>
	/// A script; the player calls its Start, Update and OnMouseDown by name, as Unity does.
	/// </summary>
	public class MonoBehaviour : Component {
		public Coroutine StartCoroutine(IEnumerator routine) {
			return Coroutine.start(routine);
		}

		/// <summary>
		/// Calls the script's method of that name, public or not, if it has one.
		/// </summary>
		internal void send(string message) {
			MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, null);
			}
		}
	}

	/// <summary>
	/// A running coroutine: resumed by the player's clock once what it waits for has run out.
	/// </summary>
	public class Coroutine {
		internal static float now;
		internal static List<Coroutine> waiting = new List<Coroutine>();
		IEnumerator routine;
		float wake;

		/// <summary>
		/// Runs the routine at once up to its first yield.
		/// </summary>
		internal static Coroutine start(IEnumerator routine) {
			Coroutine coroutine = new Coroutine { routine = routine };
			coroutine.step();
			return coroutine;
		}

		void step() {
			if (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				wake = now + (wait == null ? 0 : wait.seconds);
				waiting.Add(this);
			}
		}

		/// <summary>
		/// Moves the clock on to time, resuming the coroutines due by then in time order.
		/// </summary>
		internal static void run_until(float time) {
			Coroutine next;
			while ((next = waiting.Where(c => c.wake <= time).OrderBy(c => c.wake).FirstOrDefault()) != null) {
				waiting.Remove(next);
				now = next.wake;
				next.step();
			}
			now = time;
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
