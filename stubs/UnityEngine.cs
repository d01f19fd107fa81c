// A plain stand-in of the Unity engine's API, not the engine: only the members that src/ and
// example/ call. It is the player's speaker and screen: each sound played, animator value set,
// sprite or text shown and position set prints one line, "OBJECT: what".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		// Every object of the scene, in the order they were made.
		public static List<GameObject> all = new List<GameObject>();
		public string name;
		public Transform transform;
		List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent (string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		public static GameObject Find (string name) {
			return all.Find(o => o.name == name);
		}

		// Calls the method, public or private, on each component that has it.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A name that no component has is passed over in silence here, while Unity's
				// SendMessage by default logs an error that the message had no receiver.
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }

		internal void Show (string what) {
			Console.WriteLine(gameObject.name + ": " + what);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		Vector3 place;
		public Vector3 position {
			get { return place; }
			set { place = value; Show("at " + value); }
		}
	}

	public class Collider2D : Component {
	}

	public class BoxCollider2D : Collider2D {
		public Vector2 size;
		public Vector2 offset;

		/// <summary>
		/// Only the transform's position and the offset count here; unlike Unity, the object's
		/// rotation and scale do not change the box.
		/// </summary>
		public bool OverlapPoint (Vector2 point) {
			Vector3 centre = transform.position;
			return Math.Abs(point.x - centre.x - offset.x) <= size.x / 2 && Math.Abs(point.y - centre.y - offset.y) <= size.y / 2;
		}
	}

	public struct RaycastHit2D {
		public Collider2D collider;
	}

	public struct Ray {
	}

	public struct Ray2D {
	}

	public static class Physics2D {
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			RaycastHit2D hit = new RaycastHit2D();
			hit.collider = GameObject.all.Select(o => o.GetComponent<BoxCollider2D>()).FirstOrDefault(c => c != null && c.OverlapPoint(origin));
			return hit;
		}
	}

	public static class Screen {
		public static int width;
		public static int height;
	}

	public class Camera : Component {
		public static Camera main;
		public float orthographicSize = 5;
		public float nearClipPlane = 0.3f;

		public Vector3 ViewportToWorldPoint (Vector3 point) {
			return ToWorld(point.x, point.y, point.z);
		}

		public Vector3 ScreenToWorldPoint (Vector3 point) {
			return ToWorld((double)point.x / Screen.width, (double)point.y / Screen.height, point.z);
		}

		Vector3 ToWorld (double x, double y, float z) {
			double height = 2.0 * orthographicSize;
			double width = height * Screen.width / Screen.height;
			return new Vector3((float)(transform.position.x + (x - 0.5) * width), (float)(transform.position.y + (y - 0.5) * height), z);
		}
	}

	public struct Vector2 {
		public float x;
		public float y;
		public static Vector2 zero { get { return new Vector2(0, 0); } }

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2(v.x, v.y);
		}

		public static implicit operator Vector3 (Vector2 v) {
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		/// <summary>
		/// Each part is printed with all its digits, where Unity's Vector3 rounds them to a fixed
		/// few decimals.
		/// </summary>
		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public enum TouchPhase { Began, Moved, Ended, Canceled }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
		public int fingerId;
	}

	// The example sets these for one frame.
	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static bool mouseDown;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && mouseDown;
		}
	}

	public class Animator : Component {
		Dictionary<string, object> values = new Dictionary<string, object>();

		/// <summary>
		/// Speed can only be set here and is not kept, while Unity's Animator.speed can also be
		/// read back.
		/// </summary>
		public float speed {
			set { Show("speed = " + value); }
		}

		public void SetInteger (string name, int value) {
			values[name] = value;
			Show(name + " = " + value);
		}

		public void SetBool (string name, bool value) {
			values[name] = value;
			Show(name + " = " + value);
		}

		public bool GetBool (string name) {
			return values.TryGetValue(name, out object value) && (bool)value;
		}
	}

	public class AudioClip {
		public string name;
	}

	public class Sprite {
		public string name;
	}

	public class AudioSource : Component {
		public AudioClip clip;

		public void Play () {
			Show("plays " + clip.name);
		}

		public void PlayOneShot (AudioClip clip) {
			Show("plays " + clip.name);
		}
	}

	public class SpriteRenderer : Component {
		public Sprite sprite {
			set { Show("shows " + value.name); }
		}
	}

	public class GUIText : Component {
		public string text {
			set { Show("text " + value); }
		}
	}

	// Prints each call that would go to the Java class on the phone.
	public class AndroidJavaObject {
		string className;

		public AndroidJavaObject (string className) {
			this.className = className;
		}

		public void Call (string methodName, params object[] args) {
			Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}

	// Kept in a small file in the working folder, so that values last from one run to the next.
	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";

		public static int GetInt (string key, int defaultValue) {
			string value = Read(key);
			return value == null ? defaultValue : int.Parse(value);
		}

		public static void SetInt (string key, int value) {
			Write(key, value.ToString());
		}

		public static float GetFloat (string key) {
			string value = Read(key);
			return value == null ? 0 : float.Parse(value);
		}

		public static void SetFloat (string key, float value) {
			Write(key, value.ToString());
		}

		static Dictionary<string, string> Load () {
			if (!File.Exists(path))
				return new Dictionary<string, string>();
			return File.ReadAllLines(path).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
		}

		static string Read (string key) {
			Load().TryGetValue(key, out string value);
			return value;
		}

		/// <summary>
		/// Each Set writes the file at once, where Unity keeps PlayerPrefs in memory until
		/// PlayerPrefs.Save or the application quits.
		/// </summary>
		static void Write (string key, string value) {
			Dictionary<string, string> values = Load();
			values[key] = value;
			File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}
