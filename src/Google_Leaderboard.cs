using UnityEngine;

/// <summary>
/// Posts the winning margin to the leaderboard of the difficulty played.
/// </summary>
public class Google_Leaderboard : MonoBehaviour {

	const string easyID = "leaderboard_easy";
	const string normalID = "leaderboard_normal";
	const string hardID = "leaderboard_hard";

	public void LeaderboardEasy (int score) {
		Social.ReportScore (score, easyID, (bool success) => { });
	}

	public void LeaderboardNormal (int score) {
		Social.ReportScore (score, normalID, (bool success) => { });
	}

	public void LeaderboardHard (int score) {
		Social.ReportScore (score, hardID, (bool success) => { });
	}

}
