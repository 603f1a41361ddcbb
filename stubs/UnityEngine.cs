// A plain stand-in for the Unity engine API (not Unity itself): only the members that the game's
// scripts call, keeping Unity's names, so src/ compiles unchanged. No rendering, physics or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
	/// </summary>
	public class Object {
		string objectName;
		public virtual string name { get { return objectName; } set { objectName = value; } }

		// Components on the active objects of the scene.
		public static T[] FindObjectsOfType<T> () where T : Object {
			return Engine.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components).OfType<T> ().ToArray ();
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		public Transform transform;
		/// <summary>
		/// Any string is accepted as a tag here, while Unity throws when a tag is set that is not
		/// defined in the project's tag list.
		/// </summary>
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public GameObject (string name) {
			this.name = name;
			Engine.objects.Add (this);
			transform = AddComponent<Transform> ();
		}

		public void SetActive (bool value) {
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy)
				Engine.AwakeUnder (this);
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T GetComponentInParent<T> () {
			return transform.GetComponentsInParent<T> ().FirstOrDefault ();
		}

		// This object and its active children, depth first.
		public T[] GetComponentsInChildren<T> () {
			var found = new List<T> (components.OfType<T> ());
			foreach (Transform child in transform.children)
				if (child.gameObject.activeSelf)
					found.AddRange (child.gameObject.GetComponentsInChildren<T> ());
			return found.ToArray ();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}

		public T AddComponent<T> () where T : Component {
			T component = Activator.CreateInstance<T> ();
			component.gameObject = this;
			components.Add (component);
			Engine.Added (component);
			return component;
		}

		// Calls the method on every script of this object; one that returns IEnumerator runs as a coroutine.
		public void SendMessage (string methodName, object value) {
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ())
				Engine.Message (script, methodName, value);
		}

		public static GameObject Find (string name) {
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.Where (o => o.tag == tag && o.activeInHierarchy).ToArray ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		// Own object first, then each parent up; within an object, in the order added.
		public T[] GetComponentsInParent<T> () {
			var found = new List<T> ();
			for (Transform t = transform; t != null; t = t.parent)
				found.AddRange (t.gameObject.GetComponents<T> ());
			return found.ToArray ();
		}
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		/// <summary>
		/// A plain field that reads back exactly what was stored, so -90 stays -90, whereas Unity's
		/// eulerAngles is derived from the rotation and reads back in the range 0 to 360.
		/// </summary>
		public Vector3 eulerAngles;

		public Transform parent { get { return parentTransform; } set { SetParent (value); } }
		public int childCount { get { return children.Count; } }

		public Transform GetChild (int index) {
			return children [index];
		}

		/// <summary>
		/// Only relinks the two child lists: localPosition, localScale and eulerAngles are left as
		/// they were, whereas Unity's SetParent by default keeps the world position and recomputes
		/// the local values.
		/// </summary>
		public void SetParent (Transform newParent) {
			if (parentTransform != null)
				parentTransform.children.Remove (this);
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add (this);
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		public Coroutine StartCoroutine (IEnumerator routine) {
			return Engine.StartCoroutine (this, routine);
		}

		// By name, as Unity's string form: only a coroutine started so can be stopped by name.
		public Coroutine StartCoroutine (string methodName, object value = null) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return Engine.StartCoroutine (this, (IEnumerator)method.Invoke (this, value == null ? null : new[] { value }), methodName);
		}

		public void StopCoroutine (string methodName) {
			Engine.routines.RemoveAll (r => r.owner == this && r.method == methodName);
		}

		public void CancelInvoke (string methodName) {
			Engine.invokes.RemoveAll (r => r.owner == this && r.method == methodName);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Engine.invokes.Add (new Engine.Repeat { owner = this, method = methodName, next = Time.time + time, rate = repeatRate });
		}
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z); }
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color clear { get { return new Color (0, 0, 0, 0); } }
		public static Color white { get { return new Color (1, 1, 1, 1); } }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a); }
	}

	public struct Color32 {
		public byte r, g, b, a;
		public Color32 (byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color (Color32 c) { return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
	}

	public static class Mathf {
		public static float Sin (float f) { return (float)Math.Sin (f); }
		public static int RoundToInt (float f) { return (int)Math.Round (f); }
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();
		public static int Range (int min, int max) { return random.Next (min, max); }
	}

	// Scaled time, advanced by the host's frames.
	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	// Kept in a plain text file: the path in PLAYERPREFS, else playerprefs.txt here.
	public static class PlayerPrefs {
		static Dictionary<string, object> prefs;

		static string FilePath { get { return Environment.GetEnvironmentVariable ("PLAYERPREFS") ?? "playerprefs.txt"; } }

		static Dictionary<string, object> Prefs {
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, object> ();
					if (File.Exists (FilePath))
						foreach (string[] p in File.ReadAllLines (FilePath).Select (l => l.Split ('\t', 3)).Where (p => p.Length == 3))
							prefs [p [0]] = p [1] == "int" ? int.Parse (p [2]) : p [1] == "float" ? float.Parse (p [2], CultureInfo.InvariantCulture) : (object)p [2];
				}
				return prefs;
			}
		}

		static T Get<T> (string key, T missing) {
			object value;
			return Prefs.TryGetValue (key, out value) && value is T ? (T)value : missing;
		}

		public static string GetString (string key) { return Get (key, ""); }
		public static int GetInt (string key) { return Get (key, 0); }
		public static float GetFloat (string key) { return Get (key, 0f); }
		public static void SetString (string key, string value) { Prefs [key] = value; }
		public static void SetInt (string key, int value) { Prefs [key] = value; }
		public static void SetFloat (string key, float value) { Prefs [key] = value; }
		public static bool HasKey (string key) { return Prefs.ContainsKey (key); }
		public static void DeleteAll () { Prefs.Clear (); }

		public static void Save () {
			File.WriteAllLines (FilePath, Prefs.Select (p => p.Key + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + Convert.ToString (p.Value, CultureInfo.InvariantCulture)));
		}
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		/// <summary>
		/// A writable field so callers can switch to Android, whereas Unity's Application.platform
		/// is a read-only property reporting the running platform.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static event Action quitting;

		// The game's build file (src/Game.csproj) gives them, as Unity's Player Settings do.
		static Assembly Game { get { return Assembly.Load ("Game"); } }
		public static string productName { get { return Game.GetCustomAttribute<AssemblyProductAttribute> ().Product; } }
		public static string version { get { return Game.GetCustomAttribute<AssemblyInformationalVersionAttribute> ().InformationalVersion; } }

		/// <summary>
		/// Prints a line, saves the prefs and raises quitting, but the process keeps running; in a
		/// Unity player Quit ends the application.
		/// </summary>
		public static void Quit () {
			Console.WriteLine ("Application.Quit");
			PlayerPrefs.Save ();
			if (quitting != null)
				quitting ();
		}

		/// <summary>
		/// Only prints the link; Unity hands the URL to the system to open.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine ("Application.OpenURL " + url);
		}
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogWarning (object message) { Console.WriteLine ("Warning: " + message); }
		public static void LogError (object message) { Console.WriteLine ("Error: " + message); }
	}

	public enum KeyCode { Escape, Menu }

	public static class Input {
		public static bool GetKeyDown (KeyCode key) { return Engine.keysDown.Contains (key); }
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class Coroutine { }

	public class AsyncOperation {
		internal int sceneBuildIndex;
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
	}

	public class MissingComponentException : Exception { }

	// Missing art and sound: named blank placeholders.
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = Color.white;
		public bool flipX;
		public bool enabled = true;
	}

	// No sound is made: state only.
	public class AudioSource : Behaviour {
		bool paused;
		public bool isPlaying { get; private set; }
		public bool mute;
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public void Play () { isPlaying = true; paused = false; }
		public void Stop () { isPlaying = false; paused = false; }
		public void Pause () { paused = paused || isPlaying; isPlaying = false; }
		public void UnPause () { isPlaying = isPlaying || paused; paused = false; }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public class ParticleSystem : Component {
		public bool isPlaying { get; private set; }
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class Animator : Behaviour {
		internal readonly SortedDictionary<string, int> integers = new SortedDictionary<string, int> ();
		public void SetInteger (string name, int value) { integers [name] = value; }
		public int GetInteger (string name) { int value; integers.TryGetValue (name, out value); return value; }
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public class Collider2D : Component { }

	public class Collision2D {
		public GameObject gameObject { get; set; }
	}

	public class WWW {
		public static string EscapeURL (string s) { return WebUtility.UrlEncode (s); }
	}
}
