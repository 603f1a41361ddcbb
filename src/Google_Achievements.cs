/*
 * Each public method reports one fixed achievement ID through Report, which passes it to
 * Social.ReportProgress at 100 percent, the full amount. The methods keep no state, so calling one
 * again reports the same ID again.
 */
using UnityEngine;

/// <summary>
/// Reports each achievement complete (100 percent) to the games service.
/// </summary>
public class Google_Achievements : MonoBehaviour {

	const string bombardierID = "achievement_bombardier";
	const string winID = "achievement_win";
	const string bigWinID = "achievement_big_win";
	const string lostID = "achievement_lost";
	const string bigLostID = "achievement_big_lost";
	const string goldenID = "achievement_golden_goal";
	const string becomingProID = "achievement_becoming_pro";
	const string letItSnowID = "achievement_let_it_snow";
	const string theyCanBreakYourPhoneID = "achievement_they_can_break_your_phone";
	const string iqVsAiID = "achievement_iq_vs_ai";
	const string novruzID = "achievement_novruz";

	public void Achievement_Bombardier () {
		Report (bombardierID);
	}

	public void Achievement_Win () {
		Report (winID);
	}

	public void Achievement_BigWin () {
		Report (bigWinID);
	}

	public void Achievement_Lost () {
		Report (lostID);
	}

	public void Achievement_BigLost () {
		Report (bigLostID);
	}

	public void Achievement_Golden () {
		Report (goldenID);
	}

	public void Achievement_BecomingPro () {
		Report (becomingProID);
	}

	public void Achievement_LetItSnow () {
		Report (letItSnowID);
	}

	public void Achievement_TheyCanBreakYourPhone () {
		Report (theyCanBreakYourPhoneID);
	}

	public void Achievement_IQ_vs_AI () {
		Report (iqVsAiID);
	}

	public void Achievement_Novruz () {
		Report (novruzID);
	}

	void Report (string achievementID) {
		// The callback receives whether the report succeeded and ignores it, so a failed report is
		// neither retried nor shown.
		Social.ReportProgress (achievementID, 100, (bool success) => { });
	}

}
