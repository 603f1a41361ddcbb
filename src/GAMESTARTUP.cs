using UnityEngine;
using UnityEngine.SceneManagement;

public class GAMESTARTUP : MonoBehaviour {

	/// <summary>
	/// Writes each default only when its key is absent, so settings the player already saved are
	/// kept.
	/// </summary>
	private void Awake() {		

		if (PlayerPrefs.HasKey ("sound") == false) {
			PlayerPrefs.SetString ("sound", "enabled");
			// The volume default is written only when the "sound" key is missing.
			PlayerPrefs.SetFloat ("volumeslider", 5);
			PlayerPrefs.Save ();
		}

		if (PlayerPrefs.HasKey ("music") == false) {
			PlayerPrefs.SetString ("music", "enabled");
			PlayerPrefs.Save ();
		}

		if (PlayerPrefs.HasKey ("controlMethod") == false) {
			PlayerPrefs.SetString ("controlMethod", "double");
			PlayerPrefs.Save ();
		}

		if (PlayerPrefs.HasKey ("OptionsToggle") == false) {
			PlayerPrefs.SetString ("OptionsToggle", "ON");
			PlayerPrefs.Save ();
		}
	}

	public static bool justStarted = true;

	// Runs after every Awake of the menu load, so only the first load after the start skips the
	// rate prompt.
	private void Start() {
		justStarted = false;
	}

}
