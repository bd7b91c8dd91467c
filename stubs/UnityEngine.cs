// Stand-in for the Unity engine: no rendering, physics or sound.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public static List<GameObject> scene = new ();
		internal List<Component> components = new ();
		public string tag;
		public Transform transform;
		public GameObject () { transform = new Transform { gameObject = this }; scene.Add (this); }
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public T AddComponent<T> () where T : Component, new () {
			components.Add (new T { gameObject = this });
			return (T) components.Last ();
		}
		/// <summary>
		/// Only non-public methods are called here, unlike Unity, which also calls public ones.
		/// </summary>
		public void SendMessage (string name, params object[] values) => components.ForEach (component => component.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, values));
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		/// <summary>
		/// The copy's transform starts at the origin, unlike Unity, which gives the clone the
		/// original's position.
		/// </summary>
		public static GameObject Instantiate (GameObject original) {
			var copy = new GameObject { tag = original.tag };
			copy.components = original.components.Select (component => (Component) component.MemberwiseClone ()).ToList ();
			copy.components.ForEach (component => component.gameObject = copy);
			foreach (var child in GameObject.scene.Where (item => item.transform.parent == original.transform).ToList ())
				Instantiate (child).transform.parent = copy.transform;
			return copy;
		}
		/// <summary>
		/// Removal is immediate, unlike Unity, which destroys the object after the current frame's
		/// update loop.
		/// </summary>
		public static void Destroy (GameObject obj) => GameObject.scene.Remove (obj);
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class AudioSource : Component { }

	public class Transform : Component { public Vector3 position; public Transform parent; }

	public class Rigidbody : Component {
		public Vector3 velocity;
		/// <summary>
		/// The force is added straight to the velocity, unlike Unity, which scales it by mass and
		/// time step.
		/// </summary>
		public void AddForce (Vector3 force) => velocity = new (velocity.x + force.x, velocity.y + force.y, velocity.z + force.z);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 left => new (-1, 0, 0);
		public static Vector3 right => new (1, 0, 0);
		public static Vector3 up => new (0, 1, 0);
		public static Vector3 down => new (0, -1, 0);
		public override string ToString () => $"({x}, {y}, {z})";
	}

	public static class Random {
		/// <summary>
		/// The fixed seed repeats the same sequence on every run.
		/// </summary>
		static System.Random random = new (1);
		public static int Range (int min, int max) => random.Next (min, max);
	}

	public enum KeyCode { A, D }

	public static class Input {
		public static string[] words = { };
		public static bool GetKey (KeyCode key) => words.Contains (key.ToString ());
		public static bool GetButtonUp (string name) => words.Contains (name);
		public static float GetAxis (string name) => float.Parse (words.FirstOrDefault (word => word.StartsWith (name + "="))?.Substring (name.Length + 1) ?? "0");
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new ();
		public static int GetInt (string key) => values.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => values[key] = value;
	}

	public static class Application {
		public static string loadedLevelName = "MenuScene";
		public static void LoadLevel (string name) => loadedLevelName = name;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene (string name) => Application.loadedLevelName = name;
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}
