/*
 * Runs the game as a line-driven script. Main starts scene 0, then reads standard input one line
 * at a time until input ends or the application quits. Run splits each line into words and looks
 * up the named object. Command then dispatches on the first word to helpers that fake UI calls,
 * collisions, key presses or printouts. Each non-empty line, handled or not, is followed by one
 * engine frame of Step seconds, so Start, Update and coroutine effects show only after that frame.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does Unity's part. It loads the main menu, then turns each typed command into a UI
/// event, a key, a ball or a wait, running a frame of 0.02 s after each.
/// </summary>
public static class Program {

	/// <summary>
	/// Seconds per frame; wait turns its seconds into a count of these.
	/// </summary>
	public const float Step = 0.02f;
	static bool quit;

	public static void Main (string[] args) {
		if (args.Contains ("--android"))
			Application.platform = RuntimePlatform.Android;
		// The quitting event ends the read loop after the command that caused it.
		Application.quitting += () => quit = true;
		Start ();
		string line;
		while (!quit && (line = Console.ReadLine ()) != null)
			Run (line);
		// Unity writes PlayerPrefs to disk when the application quits.
		PlayerPrefs.Save ();
	}

	// Loads scene 0 and runs its first frame.
	public static void Start () {
		Scenes.Register ();
		Engine.LoadScene (0);
		Engine.Frame (Step);
	}

	// One command, then a frame.
	public static void Run (string line) {
		// A quoted run counts as one word with its quotes stripped: click "Main Camera" Play gives
		// click, Main Camera and Play.
		string[] words = Regex.Matches (line, "\"[^\"]*\"|\\S+").Select (m => m.Value.Trim ('"')).ToArray ();
		if (words.Length == 0)
			return;
		GameObject target = words.Length > 1 ? GameObject.Find (words [1]) : null;
		// Only these commands use the object, so only they report a name that GameObject.Find
		// cannot find.
		if (target == null && words.Length > 1 && new[] { "click", "type", "set", "hit", "show" }.Contains (words [0]))
			Console.WriteLine ("No active object " + words [1]);
		else
			try {
				Command (words, target, line);
			} catch (Exception e) {
				// Reflection wraps a called method's exception, so the inner one is printed when
				// present.
				Console.WriteLine ("Exception: " + (e.InnerException ?? e));
			}
		// Every non-empty line, even a failed or unknown one, advances time by one Step frame.
		Engine.Frame (Step);
	}

	static void Command (string[] words, GameObject target, string line) {
		switch (words [0]) {
		case "click":
			Click (target, words [2], words.Length > 3 ? words [3] : null);
			break;
		case "type":
			// Takes the raw line after the object name rather than the split words, so inner
			// spacing survives: type field a  b sets "a  b".
			target.GetComponent<InputField> ().text = line.Substring (line.IndexOf (words [1], words [0].Length) + words [1].Length).Trim ();
			break;
		case "set":
			// A Slider takes the number if present; otherwise the object needs a Toggle and the
			// word true or false.
			if (target.GetComponent<Slider> () != null)
				target.GetComponent<Slider> ().value = float.Parse (words [2], CultureInfo.InvariantCulture);
			else
				target.GetComponent<Toggle> ().isOn = bool.Parse (words [2]);
			break;
		case "key":
			Engine.PressKey (Enum.Parse<KeyCode> (words [1]));
			break;
		case "hit":
			Hit (target, float.Parse (words [2], CultureInfo.InvariantCulture));
			break;
		case "wait":
			// Runs one frame fewer than seconds divided by Step, and Run adds the last: wait 1
			// rounds 1/0.02 to 50, so 49 frames here plus 1.
			for (int i = 1; i < Math.Round (float.Parse (words [1], CultureInfo.InvariantCulture) / Step); i++)
				Engine.Frame (Step);
			break;
		case "pause":
			// Distinct pauses each object once, since SendMessage already reaches every script on
			// it.
			foreach (GameObject gameObject in UnityEngine.Object.FindObjectsOfType<MonoBehaviour> ().Select (s => s.gameObject).Distinct ().ToList ())
				gameObject.SendMessage ("OnApplicationPause", true);
			break;
		case "show":
			// Without a name, every active root object is printed with its tree.
			foreach (GameObject gameObject in words.Length > 1 ? new[] { target } : Engine.RootObjects.Where (o => o.activeSelf).ToArray ())
				Show (gameObject, "");
			break;
		case "prefs":
			// The PLAYERPREFS variable overrides the default file; a missing file prints nothing.
			string path = Environment.GetEnvironmentVariable ("PLAYERPREFS") ?? "playerprefs.txt";
			Console.Write (File.Exists (path) ? File.ReadAllText (path) : "");
			break;
		default:
			Console.WriteLine ("Unknown command: " + words [0]);
			break;
		}
	}

	// A UI event: the public method of a component on the object, its argument converted.
	static void Click (GameObject target, string methodName, string argument) {
		// The first component with a public method of that name takes the call; later components
		// are not tried.
		foreach (Component component in target.GetComponents<Component> ()) {
			MethodInfo method = component.GetType ().GetMethod (methodName);
			if (method == null)
				continue;
			ParameterInfo[] parameters = method.GetParameters ();
			// The text argument becomes the first parameter's type with invariant culture, so 0.5
			// parses the same on any locale.
			method.Invoke (component, parameters.Length == 0 ? null : new[] { Convert.ChangeType (argument, parameters [0].ParameterType, CultureInfo.InvariantCulture) });
			return;
		}
		Console.WriteLine ("No method " + methodName + " on " + target.name);
	}

	// A ball tagged "ball" moving at the speed touches the object.
	static void Hit (GameObject target, float speed) {
		// The ball exists only for the two messages and is deactivated after them; speed becomes
		// its x velocity.
		GameObject ball = new GameObject ("ball");
		ball.tag = "ball";
		ball.AddComponent<Rigidbody2D> ().velocity = new Vector2 (speed, 0);
		target.SendMessage ("OnTriggerEnter2D", ball.AddComponent<Collider2D> ());
		target.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = ball });
		ball.SetActive (false);
	}

	static void Show (GameObject gameObject, string indent) {
		Transform t = gameObject.transform;
		// Position, scale and rotation print only when they differ from their default, as Usual
		// decides.
		Console.WriteLine (indent + gameObject.name + (gameObject.tag == "Untagged" ? "" : " [" + gameObject.tag + "]")
			+ Usual (" position " + t.localPosition, "(0, 0, 0)") + Usual (" scale " + t.localScale, "(1, 1, 1)") + Usual (" rotation " + t.eulerAngles, "(0, 0, 0)"));
		foreach (Component c in gameObject.GetComponents<Component> ().Where (c => !(c is Transform)))
			Console.WriteLine (indent + "  " + Describe (c) + (c is Behaviour && !((Behaviour)c).enabled || c is SpriteRenderer && !((SpriteRenderer)c).enabled ? " (disabled)" : ""));
		// Only active children are listed, four spaces deeper per level.
		for (int i = 0; i < t.childCount; i++)
			if (t.GetChild (i).gameObject.activeSelf)
				Show (t.GetChild (i).gameObject, indent + "    ");
	}

	static string Usual (string shown, string usual) {
		// Drops text that ends with the default: " position (0, 0, 0)" ends with "(0, 0, 0)" and
		// so prints nothing.
		return shown.EndsWith (usual) ? "" : shown;
	}

	static string Describe (Component c) {
		if (c is Text)
			return "Text \"" + ((Text)c).text.Replace ("\n", "\\n") + "\" size " + ((Text)c).fontSize + " " + ((Text)c).color;
		if (c is Image)
			return "Image " + Name (((Image)c).sprite) + " " + ((Image)c).color;
		if (c is SpriteRenderer)
			return "SpriteRenderer " + Name (((SpriteRenderer)c).sprite) + " " + ((SpriteRenderer)c).color + (((SpriteRenderer)c).flipX ? " flipX" : "");
		if (c is Slider)
			return "Slider " + ((Slider)c).value.ToString (CultureInfo.InvariantCulture);
		if (c is Toggle)
			return "Toggle " + (((Toggle)c).isOn ? "on" : "off");
		if (c is InputField)
			return "InputField \"" + ((InputField)c).text + "\"";
		if (c is AudioSource) {
			AudioSource a = (AudioSource)c;
			return "AudioSource " + (a.isPlaying ? "playing" : "stopped") + (a.mute ? " muted" : "") + " " + Name (a.clip) + " volume " + a.volume.ToString (CultureInfo.InvariantCulture);
		}
		if (c is ParticleSystem)
			return "ParticleSystem " + (((ParticleSystem)c).isPlaying ? "playing" : "stopped");
		if (c is Animator)
			return "Animator " + string.Join (", ", ((Animator)c).integers.Select (i => i.Key + "=" + i.Value));
		return c.GetType ().Name;
	}

	static string Name (UnityEngine.Object o) {
		return o == null ? "(none)" : o.name;
	}
}
