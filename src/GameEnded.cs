/*
 * Ends a match and handles what follows it. gameEND reads the score margin, reports a positive
 * margin to the leaderboard for the stored difficulty, and grants achievements and theme unlocks
 * by margin. It then freezes scaled time, stops music and shows the end dialogue. FastRestart
 * zeroes the scores in place and resumes play, while EndOKtoMainMenu zeroes them and loads scene
 * 0. Scores live on the GoalTrigger of "DOOR", the GeneralScript of "Main Camera" and the static
 * playerScore_GenScr, all looked up by name on every call, so those objects must exist in the
 * loaded scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameEnded : MonoBehaviour {

	/// <summary>
	/// Shown by gameEND and hidden again by FastRestart.
	/// </summary>
	public GameObject endGameDialogue;
	public Text timerText;
	/// <summary>
	/// Stopped by gameEND and restarted by FastRestart only when the music setting is "enabled".
	/// </summary>
	public AudioSource bgMusic;

	/// <summary>
	/// All three score holders are zeroed before the load; playerScore_GenScr is static, so it
	/// would otherwise carry its value into the next scene.
	/// </summary>
	public void EndOKtoMainMenu(){
		GameObject.Find("DOOR").GetComponent<GoalTrigger>().playerScore = 0;
		GameObject.Find("Main Camera").GetComponent<GeneralScript>().opponentsScore = 0;
		GeneralScript.playerScore_GenScr = 0;

		// Both flags are saved before LoadScene, so they are already stored when scene 0 starts.
		PlayerPrefs.SetString ("DontOpenOptions", "yes");
		PlayerPrefs.SetString ("DontOpenDonate", "yes");
		PlayerPrefs.Save ();

		GameObject.Find("Timer").GetComponent<Timer>().GoldenStart = false;
		SceneManager.LoadScene(0);
	}

	/// <summary>
	/// Margin is player minus opponent, e.g. 7 to 3 submits 4, while a draw or loss submits
	/// nothing. A difLevel other than "easy", "normal" or "hard" also submits nothing.
	/// </summary>
	public void HighScoreSetting(){
		int opponentsScore = GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore;
		int playerScore = GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore;
		int highScore = playerScore - opponentsScore;
		if (highScore > 0) {
			if (PlayerPrefs.GetString ("difLevel") == "easy") {
				GameObject.Find ("Main Camera").GetComponent<Google_Leaderboard> ().LeaderboardEasy (highScore);
			} else if (PlayerPrefs.GetString ("difLevel") == "normal") {
				GameObject.Find ("Main Camera").GetComponent<Google_Leaderboard> ().LeaderboardNormal (highScore);
			} else if (PlayerPrefs.GetString ("difLevel") == "hard") {
				GameObject.Find ("Main Camera").GetComponent<Google_Leaderboard> ().LeaderboardHard (highScore);
			}
		}
	}



	/// <summary>
	/// Returns the match to zero without reloading the scene and lets scaled time run again. Music
	/// restarts only when the music setting is "enabled", since gameEND stopped both.
	/// </summary>
	public void FastRestart(){
		if (PlayerPrefs.GetString ("music") == "enabled") {
			bgMusic.Play ();
		}

		GameObject.Find("DOOR").GetComponent<GoalTrigger>().playerScore = 0;
		GameObject.Find("Main Camera").GetComponent<GeneralScript>().opponentsScore = 0;
		GeneralScript.playerScore_GenScr = 0;
		GameObject.Find("Timer").GetComponent<Timer>().GoldenStart = false;
		// Sets the timer text back to a fixed font size of 85.
		timerText.fontSize = 85;
		GameObject.Find ("goal_indicator").GetComponent<Image> ().color = Color.clear;
		GameObject.Find ("corner_banner_left_top").GetComponent<Flag_trigger> ().ResetFlagsNOW ();
		endGameDialogue.SetActive(false);
		// Undoes the timeScale of 0 set by gameEND.
		Time.timeScale = 1;
	}



	/// <summary>
	/// HighScoreSetting runs first, while both scores still hold the final result. Each later check
	/// recomputes the margin, giving Win for 1 to 4, BigWin for 5 or more, Lost for -1 to -4,
	/// BigLost for -5 or less, and none of these for a draw.
	/// </summary>
	public void gameEND(){
		HighScoreSetting ();
		if ((GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore < 5) && (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore > 0)) {
			GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_Win ();
		}
		// Any win, margin 1 or more, reaches the Novruz unlock.
		if (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore > 0) {
			// The unlock needs the flag not yet "yes", hard difficulty and the "robots" player
			// type. The toast shows only on Android, but the flag is saved on every platform, so
			// the unlock happens once.
			if (PlayerPrefs.GetString ("Novruz_Unlocked") != "yes" && PlayerPrefs.GetString ("difLevel") == "hard" && PlayerPrefs.GetString ("playerType") == "robots") {
				if (Application.platform == RuntimePlatform.Android) {
					gameObject.GetComponent<ToastMessageScript> ().showToastOnUiThread (langSwitcher.Novruz_Theme + " " + langSwitcher.unlocked + " !");
				}
				PlayerPrefs.SetString ("Novruz_Unlocked", "yes");
				PlayerPrefs.Save ();
				GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_Novruz ();
			}
		}

		// A margin of 5 or more also passes the 3 or more block below, so a margin of 6 can unlock
		// Pinball FC and one of the later themes in the same call.
		if (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore >= 5) {
			GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_BigWin ();
			if (PlayerPrefs.GetString ("Pinball_FC_Unlocked") != "yes" && PlayerPrefs.GetString ("difLevel") == "hard" && PlayerPrefs.GetString("playerType") == "streetTeam") {
				if (Application.platform == RuntimePlatform.Android) {
					gameObject.GetComponent<ToastMessageScript> ().showToastOnUiThread (langSwitcher.pFC_TeamName + " " + langSwitcher.unlocked + " !");
				}
				PlayerPrefs.SetString ("Pinball_FC_Unlocked", "yes");
				PlayerPrefs.Save ();
				GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_BecomingPro ();
			}
		}
			
		// The three checks need different playerType values, which this method never changes, so
		// at most one of them unlocks per call.
		if (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore >= 3) {
			if (PlayerPrefs.GetString ("NewYearTheme_Unlocked") != "yes" && PlayerPrefs.GetString ("difLevel") == "hard" && PlayerPrefs.GetString ("playerType") == "pinball_FC") {
				if (Application.platform == RuntimePlatform.Android) {
					gameObject.GetComponent<ToastMessageScript> ().showToastOnUiThread (langSwitcher.NYT_Theme + " " + langSwitcher.unlocked + " !");
				}
				PlayerPrefs.SetString ("NewYearTheme_Unlocked", "yes");
				PlayerPrefs.Save ();
				GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_LetItSnow ();
			}
			if (PlayerPrefs.GetString ("Ninjas_Unlocked") != "yes" && PlayerPrefs.GetString ("difLevel") == "hard" && PlayerPrefs.GetString ("playerType") == "newYearTheme") {
				if (Application.platform == RuntimePlatform.Android) {
					gameObject.GetComponent<ToastMessageScript> ().showToastOnUiThread (langSwitcher.Ninjas + " " + langSwitcher.unlocked + " !");
				}
				PlayerPrefs.SetString ("Ninjas_Unlocked", "yes");
				PlayerPrefs.Save ();
				GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_TheyCanBreakYourPhone ();
			}
			if (PlayerPrefs.GetString ("Robots_Unlocked") != "yes" && PlayerPrefs.GetString ("difLevel") == "hard" && PlayerPrefs.GetString ("playerType") == "ninjas") {
				if (Application.platform == RuntimePlatform.Android) {
					gameObject.GetComponent<ToastMessageScript> ().showToastOnUiThread (langSwitcher.Robots + " " + langSwitcher.unlocked + " !");
				}
				PlayerPrefs.SetString ("Robots_Unlocked", "yes");
				PlayerPrefs.Save ();
				GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_IQ_vs_AI ();
			}
		}

		if ((GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore < 0) && (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore > -5)) {
			GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_Lost ();
		}
		if (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore - GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore <= -5) {
			GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_BigLost ();
		}
		// Golden needs a win while GoldenStart is true; both reset paths set GoldenStart to false.
		if (GameObject.Find ("DOOR").GetComponent<GoalTrigger> ().playerScore > GameObject.Find ("Main Camera").GetComponent<GeneralScript> ().opponentsScore && GameObject.Find ("Timer").GetComponent<Timer> ().GoldenStart) {
			GameObject.Find ("Main Camera").GetComponent<Google_Achievements> ().Achievement_Golden ();
		}

		// This runs after all reporting. With timeScale at 0, scaled-time motion stops while the
		// dialogue is up.
		Time.timeScale = 0;
		bgMusic.Stop();
		GameObject.Find ("goal_indicator").GetComponent<Image> ().color = Color.clear;
		endGameDialogue.SetActive(true);
		GameObject.Find ("HelloEndParent").GetComponent<HelloScript> ().clickToContinueButton.SetActive (false);
	}
}
