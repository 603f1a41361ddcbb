/*
 * xUnit tests that start the match scene through Play.Game, passing saved preference pairs, then
 * drive it with scripted text commands such as click, type, set, hit, wait, key and pause. Each
 * test checks the result in live scene objects, PlayerPrefs, static fields of the game scripts and
 * the console text gathered in Play.Output, where the stubbed engine calls print their lines. The
 * small finders look up a script by the name of its object on every call, so an assertion made
 * after a restart or scene load reads the new instance rather than a stale one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests {

	/// <summary>
	/// Not cached in a field, because a restart or scene load replaces the objects; the pause test
	/// expects a different PauseMenuScript instance after GameRestart.
	/// </summary>
	static HelloScript Hello () {
		return Play.Find<HelloScript> ("HelloEndParent");
	}

	static Player_Type_Control_Script Players () {
		return Play.Find<Player_Type_Control_Script> ("PLAYERS");
	}

	static GeneralScript General () {
		return Play.Find<GeneralScript> ("Main Camera");
	}

	/// <summary>
	/// Holds everything printed so far, including the lines that the stubbed Quit, OpenURL and Java
	/// bridge calls write instead of acting.
	/// </summary>
	static string Output () {
		return Play.Output.ToString ();
	}

	[Fact]
	public void StartScreenRestoresSavedChoicesAndConfirmStartsTheMatch () {
		Play.Game (("TeamName", "Lions"), ("TimeSliderValue", 3f), ("difLevel", "hard"), ("Ninjas_Unlocked", "yes"), ("music", "enabled"));
		HelloScript hello = Hello ();
		// Saved difficulty hard is expected to show as slider value 2 with the text Hard.
		Assert.Equal (("Lions", 3f, 2f, "Hard"), (hello.teamName.text, hello.TimeSlider.value, hello.DifLevelSlider.value, hello.difLevelText.text));
		// With Ninjas_Unlocked saved, the first three of the five locks are hidden and the last
		// two stay up.
		Assert.Equal (new[] { false, false, false, true, true }, hello.locks.Select (l => l.activeSelf));

		Application.platform = RuntimePlatform.Android;
		// An empty team name on Android leaves the start canvas open, and the printed line records
		// a Toast.makeText call.
		Play.Do ("type teamInputField", "click HelloEndParent ConfirmData");
		Assert.True (hello.HelloCanvas.activeSelf);
		Assert.Contains ("android.widget.Toast.makeText(com.unity3d.player.UnityPlayer.currentActivity, java.lang.String", Output ());

		Play.Do ("type teamInputField Tigers", "click HelloEndParent ConfirmData");
		Assert.Equal ("Tigers", PlayerPrefs.GetString ("TeamName"));
		Assert.Equal ("Tigers - Street-Team ", hello.teamsNameBoard.text);
		Assert.True (!hello.HelloCanvas.activeSelf && hello.clickToContinueButton.activeSelf && PauseMenuScript.touchtocontinueOpened);
		// 0.42 is the goal width that the difficulty test expects for hard.
		Assert.Equal (0.42f, hello.door.transform.localScale.x);
		Assert.True (Play.Find<AudioSource> ("Main Camera").isPlaying);
	}

	[Fact]
	public void CheckLocksLetsTheLastUnlockedThemeDecide () {
		Play.Game ();
		Assert.All (Hello ().locks, l => Assert.True (l.activeSelf));
		// Each key alone must hide the first 5 - shown locks; Pinball_FC leaves 4 up, NewYearTheme
		// 3, Robots 1 and Novruz none.
		foreach (var (key, shown) in new[] { ("Pinball_FC_Unlocked", 4), ("NewYearTheme_Unlocked", 3), ("Robots_Unlocked", 1), ("Novruz_Unlocked", 0) }) {
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.SetString (key, "yes");
			Hello ().CheckLocks ();
			Assert.Equal (shown, Hello ().locks.Count (l => l.activeSelf));
			Assert.All (Hello ().locks.Take (5 - shown), l => Assert.False (l.activeSelf));
		}
		// A later theme overrides an earlier one whatever the order of unlocking.
		PlayerPrefs.SetString ("Pinball_FC_Unlocked", "yes");
		// Novruz_Unlocked is still yes from the last loop pass, so every lock is expected down
		// even though Pinball, an earlier theme, is set afterwards and Robots is set to no.
		PlayerPrefs.SetString ("Robots_Unlocked", "no");
		Hello ().CheckLocks ();
		Assert.Equal (0, Hello ().locks.Count (l => l.activeSelf));
	}

	[Fact]
	public void DifficultyScalesAndPlacesTheGoalAndKeeper () {
		Play.Game ();
		// Slider values 0, 1 and 2 map to these rows; value 2, for example, saves hard, scales
		// DOOR to 0.42 in x, places it at y 6.259 and moves GK_limit1 to x -5.24, all compared as
		// exact floats.
		var levels = new[] { ("easy", "Easy", 0.9f, 6.7f, -7.96f), ("normal", "Normal", 0.63f, 6.46f, -6.62f), ("hard", "Hard", 0.42f, 6.259f, -5.24f) };
		for (int value = 0; value < 3; value++) {
			Play.Do ("set DifLevelSlider " + value, "click HelloEndParent SetDifLevel");
			Transform door = GameObject.Find ("DOOR").transform;
			Assert.Equal ((levels [value].Item1, levels [value].Item2), (PlayerPrefs.GetString ("difLevel"), Hello ().difLevelText.text));
			Assert.Equal ((levels [value].Item3, levels [value].Item4, levels [value].Item5), (door.localScale.x, door.localPosition.y, GameObject.Find ("GK_limit1").transform.localPosition.x));
		}
	}

	[Fact]
	public void ThemesApplyWhenUnlockedAndOpenTheNoticeWhenLocked () {
		Play.Game ();
		// Theme 3 is locked in a fresh game, so choosing it only opens the notice and leaves
		// playerType at streetTeam.
		Play.Do ("click PLAYERS OpponentSwitch 3");
		Assert.True (Players ().notYetUnlockedDialogue.activeSelf && PauseMenuScript.notYetUnlockedDialogueOpened);
		Assert.Equal (langSwitcher.notYetUnlocked_nyTheme, Players ().notYetUnlockedDialogueText.text);
		Assert.Equal ("streetTeam", PlayerPrefs.GetString ("playerType"));
		Play.Do ("click PLAYERS nyuDisable");
		Assert.False (Players ().notYetUnlockedDialogue.activeSelf || PauseMenuScript.notYetUnlockedDialogueOpened);

		foreach (string key in new[] { "Pinball_FC_Unlocked", "NewYearTheme_Unlocked", "Ninjas_Unlocked", "Robots_Unlocked", "Novruz_Unlocked" })
			PlayerPrefs.SetString (key, "yes");
		string[] types = { "streetTeam", "pinball_FC", "newYearTheme", "ninjas", "robots", "novruz_players" };
		string[] backgrounds = { "dirtyBG", "normalBG", "snowBG", "fallBG", "cityBG", "novruzBG" };
		string[] music = { "mainMusic", "PFC_Music", "newYear", "ninjaMusic", "rob_Music", "novruz_Music" };
		int[] hitPower = { 300000, 200000, 230000, 250000, 20000, 300000 };
		// Themes are chosen from 6 down to 1, so each choice must undo the one before it; theme 5,
		// for example, expects robots, cityBG, rob_Music, hit power 20000, the car shown and only
		// the fifth tick enabled.
		foreach (int theme in new[] { 6, 5, 4, 3, 2, 1 }) {
			Play.Do ("click PLAYERS OpponentSwitch " + theme);
			Player_Type_Control_Script p = Players ();
			Assert.Equal ((theme, types [theme - 1], backgrounds [theme - 1], music [theme - 1]), (GeneralScript.playerType, PlayerPrefs.GetString ("playerType"), p.bg_sprite.sprite.name, p.musicSource.clip.name));
			Assert.Equal (hitPower [theme - 1], Shoot_trigger.maxPlayerHitPower);
			Assert.Equal (theme, p.ticks.ToList ().FindIndex (t => t.enabled) + 1);
			Assert.Equal (1, p.ticks.Count (t => t.enabled));
			// Only streetTeam gives the first player's GK animator value 1; every other theme
			// gives 2.
			Assert.Equal (theme == 1 ? 1 : 2, p.players [0].GetComponent<Animator> ().GetInteger ("GK"));
			Assert.Equal ((theme == 5, theme == 3, theme == 6, theme == 1), (p.cars [0].activeSelf, p.yolka.activeSelf, p.tongal.activeSelf, p.thunderScript.enabled));
			Assert.Equal (theme != 1, p.players [1].GetComponentsInChildren<Shoot_trigger> ().All (s => s.enabled));
		}

		// The saved theme is applied at the next start; old saves are carried over.
		Play.Game (("HumansUnlocked", "yes"), ("playerType", "human"));
		// The old HumansUnlocked and human values are expected to become Pinball_FC_Unlocked and
		// pinball_FC, shown by the normalBG background.
		Assert.Equal (("yes", "pinball_FC", "normalBG"), (PlayerPrefs.GetString ("Pinball_FC_Unlocked"), PlayerPrefs.GetString ("playerType"), Players ().bg_sprite.sprite.name));
	}

	[Fact]
	public void NinjasSetTheTornadoGoingAndOtherThemesStopIt () {
		Play.Game (("Ninjas_Unlocked", "yes"));
		Play.Do ("click PLAYERS OpponentSwitch 4");
		ParticleSystem tornado = Players ().tornadoGenerator;
		Assert.True (Tornado.tornadoStaticBool && tornado.isPlaying);
		// Choosing the theme again replaces the repeat (every 15 to 19 s) rather than adding one.
		Play.Do ("wait 10", "click PLAYERS OpponentSwitch 4");
		// Stopped at about 10 s: a leftover first repeat would restart it by 19 s, while the
		// replaced repeat fires between 25 and 29 s, and the two 10-second waits tell these apart.
		tornado.Stop ();
		Play.Do ("wait 10");
		Assert.False (tornado.isPlaying);
		Play.Do ("wait 10");
		Assert.True (tornado.isPlaying);
		Play.Do ("click PLAYERS OpponentSwitch 1", "wait 20");
		Assert.False (Tornado.tornadoStaticBool || tornado.isPlaying);
	}

	[Fact]
	public void GoalRaisesTheScoresCountsGoalsAndLightsTheIndicator () {
		Play.Game (("GoalsCount", 49));
		Play.Do ("hit DOOR 3");
		// Starting from 49 saved goals, one goal makes 50, which is expected to report the
		// bombardier achievement.
		Assert.Equal ((1, 1, 50), (Play.Find<GoalTrigger> ("DOOR").playerScore, GeneralScript.playerScore_GenScr, PlayerPrefs.GetInt ("GoalsCount")));
		Assert.Contains ("Social.ReportProgress achievement_bombardier 100", Output ());
		// The indicator lights at alpha 80/255 and must be clear again within 2.6 s.
		Assert.Equal (80 / 255f, Play.Find<Image> ("goal_indicator").color.a);
		Assert.True (Play.Find<AudioSource> ("DOOR").isPlaying);
		Play.Do ("wait 2.6");
		Assert.Equal (Color.clear, Play.Find<Image> ("goal_indicator").color);
	}

	[Fact]
	public void FourthRaisedFlagTakesBackAnOpponentGoalWithTheOffsideSign () {
		Play.Game ();
		General ().opponentsScore = 1;
		SpriteRenderer offside = GameObject.Find ("offsideSign").GetComponent<SpriteRenderer> ();
		// A second hit lowers a raised flag, so five hits raise only three.
		foreach (string flag in new[] { "left_top", "left_top", "right_top", "left_bottom", "right_bottom" })
			Play.Do ("hit corner_banner_" + flag + " 3", "wait 0.3");
		Assert.Equal (1, General ().opponentsScore);
		// Of the five hits, left_top goes up and back down, leaving right_top, left_bottom and
		// right_bottom raised; the bottom-left banner turns to 90 and the top-right to -90.
		Assert.Equal (90, GameObject.Find ("corner_banner_left_bottom").transform.eulerAngles.z);
		Assert.Equal (-90, GameObject.Find ("corner_banner_right_top").transform.eulerAngles.z);

		// Raising left_top again makes the fourth flag, so the opponent's goal is taken back (1 to
		// 0), Ball_Spawner plays, the offside sign shows at alpha 120/255 for under 1.8 s and
		// every flag drops back to 0.
		Play.Do ("hit corner_banner_left_top 3");
		Assert.Equal (0, General ().opponentsScore);
		Assert.True (Play.Find<AudioSource> ("Ball_Spawner").isPlaying);
		Assert.Equal (120 / 255f, offside.color.a);
		Assert.All (GameObject.FindGameObjectsWithTag ("flag"), f => Assert.Equal (0, f.transform.eulerAngles.z));
		Play.Do ("wait 1.8");
		Assert.Equal (Color.clear, offside.color);

		// With no opponent goal, four raised flags only drop.
		foreach (string flag in new[] { "left_top", "right_top", "left_bottom", "right_bottom" })
			Play.Do ("hit corner_banner_" + flag + " 3", "wait 0.3");
		Assert.Equal ((0, Color.clear), (General ().opponentsScore, offside.color));
		Assert.All (GameObject.FindGameObjectsWithTag ("flag"), f => Assert.Equal (0, f.transform.eulerAngles.z));
	}

	[Fact]
	public void FastBallSetsOffTheCarAlarmAndAPauseStopsIt () {
		Play.Game (("Robots_Unlocked", "yes"), ("playerType", "robots"));
		Car_hit car = Play.Find<Car_hit> ("car");
		// A hit value of 4 must leave the car silent, while 6 sets off both the hit sound and the
		// alarm.
		Play.Do ("hit car 4");
		Assert.False (car.hitSound.isPlaying || car.signal.isPlaying);
		Play.Do ("hit car 6");
		Assert.True (car.hitSound.isPlaying && car.signal.isPlaying && !car.stopsignal.isPlaying);
		// The headlight alpha changes within 0.2 s; stopsignal is playing by 2.1 s in all, and by
		// 2.4 s the alarm has stopped and the headlights are cleared.
		float alpha = car.headlights.color.a;
		Play.Do ("wait 0.2");
		Assert.NotEqual (alpha, car.headlights.color.a);
		Play.Do ("wait 1.9");
		Assert.True (car.stopsignal.isPlaying);
		Play.Do ("wait 0.3");
		Assert.False (car.signal.isPlaying);
		Assert.Equal (Color.clear, car.headlights.color);

		// A pause right after a fresh alarm must silence the signal at once.
		Play.Do ("hit car 6", "pause");
		Assert.False (car.signal.isPlaying);
	}

	[Fact]
	public void LedBoardScrollsLeftAndWraps () {
		Play.Game ();
		Transform board = GameObject.Find ("LED_board").transform;
		float x = board.localPosition.x;
		Play.Do ("wait 0.02");
		// At the default speed one 0.02 s step moves the board 2 units left.
		Assert.Equal (x - 2, board.localPosition.x, 3);
		Play.Find<LED_board> ("LED_board").speed = 60000;
		Play.Do ("wait 0.02");
		// At speed 60000 one step takes it past -1160, and the next step wraps it to exactly 1030.
		Assert.True (board.localPosition.x < -1160);
		Play.Do ("wait 0.02");
		Assert.Equal (1030, board.localPosition.x);
	}

	[Fact]
	public void MatchEndPostsTheMarginUnlocksTheNextThemeAndStopsTime () {
		Play.Game (("difLevel", "hard"), ("playerType", "pinball_FC"), ("Pinball_FC_Unlocked", "yes"));
		Application.platform = RuntimePlatform.Android;
		// A 3-0 win on hard with a golden start is expected to post 3 to leaderboard_hard, report
		// let_it_snow and golden_goal, and unlock NewYearTheme as the next theme after Pinball_FC.
		Play.Find<GoalTrigger> ("DOOR").playerScore = 3;
		Play.Find<Timer> ("Timer").GoldenStart = true;
		Play.Do ("click HelloEndParent gameEND");
		Assert.Contains ("Social.ReportScore 3 leaderboard_hard", Output ());
		Assert.Contains ("Social.ReportProgress achievement_let_it_snow 100", Output ());
		Assert.Contains ("Social.ReportProgress achievement_golden_goal 100", Output ());
		Assert.Contains ("java.lang.String.new( New Year Theme  Unlocked !)", Output ());
		Assert.Equal ("yes", PlayerPrefs.GetString ("NewYearTheme_Unlocked"));
		GameEnded ended = Play.Find<GameEnded> ("HelloEndParent");
		Assert.True (Time.timeScale == 0 && ended.endGameDialogue.activeSelf && !ended.bgMusic.isPlaying);

		Play.Do ("click HelloEndParent FastRestart");
		// FastRestart resets the score to 0, closes the dialog, sets the timer font size to 85 and
		// brings timeScale back to 1.
		Assert.Equal ((0, false, 85, 1f), (Play.Find<GoalTrigger> ("DOOR").playerScore, ended.endGameDialogue.activeSelf, ended.timerText.fontSize, Time.timeScale));
		Play.Do ("click HelloEndParent EndOKtoMainMenu");
		MainMenuScript menu = Play.Find<MainMenuScript> ("Canvas");
		Assert.False (menu.OptionsDialogue.activeSelf || menu.DonateDialogue.activeSelf);
		// Returning from a match leaves options closed, while loading scene 0 directly opens them
		// again.
		Engine.LoadScene (0);
		Assert.True (Play.Find<MainMenuScript> ("Canvas").OptionsDialogue.activeSelf);
	}

	[Theory]
	[InlineData (1, 0, "hard", "robots", "achievement_win", "Novruz_Unlocked")]
	[InlineData (6, 0, "hard", "robots", "achievement_big_win", "Novruz_Unlocked")]
	[InlineData (5, 0, "hard", "streetTeam", "achievement_big_win", "Pinball_FC_Unlocked")]
	[InlineData (3, 0, "hard", "newYearTheme", "achievement_win", "Ninjas_Unlocked")]
	[InlineData (7, 2, "hard", "ninjas", "achievement_big_win", "Robots_Unlocked")]
	[InlineData (4, 0, "hard", "streetTeam", "achievement_win", null)]
	[InlineData (2, 0, "hard", "ninjas", "achievement_win", null)]
	[InlineData (2, 1, "normal", "robots", "achievement_win", null)]
	[InlineData (2, 2, "hard", "robots", null, null)]
	[InlineData (1, 5, "hard", "robots", "achievement_lost", null)]
	[InlineData (0, 5, "easy", "robots", "achievement_big_lost", null)]
	public void MatchEndAchievementsAndUnlocksFollowTheMargin (int player, int opponent, string level, string theme, string achievement, string unlock) {
		Play.Game (("difLevel", level), ("playerType", theme));
		Play.Find<GoalTrigger> ("DOOR").playerScore = player;
		General ().opponentsScore = opponent;
		Play.Do ("click HelloEndParent gameEND");
		// The second space-separated word of each Social.ReportProgress line is taken as the
		// achievement id.
		var reported = Output ().Split ('\n').Where (l => l.StartsWith ("Social.ReportProgress")).Select (l => l.Split (' ') [1]).ToList ();
		var results = new[] { "achievement_win", "achievement_big_win", "achievement_lost", "achievement_big_lost" };
		Assert.Equal (achievement == null ? new string[0] : new[] { achievement }, reported.Intersect (results));
		string[] unlocks = { "Pinball_FC_Unlocked", "NewYearTheme_Unlocked", "Ninjas_Unlocked", "Robots_Unlocked", "Novruz_Unlocked" };
		Assert.Equal (unlock == null ? new string[0] : new[] { unlock }, unlocks.Where (u => PlayerPrefs.GetString (u) == "yes"));
		// Any reported id other than the four result achievements is counted as the unlock's
		// report.
		int unlockReports = reported.Count (r => !results.Contains (r));
		Assert.Equal (unlock == null ? 0 : 1, unlockReports);
		// A score is posted only on a win, and it is the margin: 7-2 posts 5 to leaderboard_hard.
		Assert.Equal (player > opponent, Output ().Contains ("Social.ReportScore " + (player - opponent) + " leaderboard_" + level));

		// An unlock happens once.
		Play.Do ("click HelloEndParent gameEND");
		// The count over the whole output must equal the first count, so the second game end may
		// add no unlock report.
		Assert.Equal (unlockReports, Output ().Split ('\n').Count (l => l.StartsWith ("Social.ReportProgress") && !results.Contains (l.Split (' ') [1])));
	}

	[Fact]
	public void PauseMenuPausesResumesAndSetsOptions () {
		Play.Game (("music", "enabled"), ("sound", "enabled"), ("TeamName", "Lions"));
		PauseMenuScript pause = Play.Find<PauseMenuScript> ("PauseMenu");
		AudioSource music = Play.Find<AudioSource> ("Main Camera");
		Play.Do ("click HelloEndParent ConfirmData", "click PauseMenu PauseMenuDialogueEnable");
		// Opening the pause menu must stop time and the music.
		Assert.True (pause.PauseMenuDialogue.activeSelf && Time.timeScale == 0 && !music.isPlaying);
		Play.Do ("click PauseMenu ResumeGame");
		Assert.True (!pause.PauseMenuDialogue.activeSelf && Hello ().clickToContinueButton.activeSelf && music.isPlaying);
		Assert.Equal (("Touch to Continue", "Resume", "Restart the\n Current Game?"), (pause.clicktocontinue.text, pause.continuegame.text, pause.levelSelectConfirm.text));

		// Control type 2 selects single touch, and each of the two toggles switches its saved
		// setting from enabled to disabled.
		Play.Do ("click PauseMenu SetControlType 2", "click PauseMenu SoundControl", "click PauseMenu MusicControl");
		Assert.True (pause.SINGLE_CONTROL.activeSelf && !pause.LEFT_CONTROL.activeSelf && pause.tick_single_touch.enabled);
		Assert.Equal (("single", "disabled", "disabled"), (PlayerPrefs.GetString ("controlMethod"), PlayerPrefs.GetString ("sound"), PlayerPrefs.GetString ("music")));
		// Muting the sound is expected to reach every audio source: DOOR, Ball_Spawner and the
		// camera's music.
		Assert.True (Play.Find<AudioSource> ("DOOR").mute && Play.Find<AudioSource> ("Ball_Spawner").mute && music.mute && pause.soundLine.activeSelf);
		Play.Do ("click PauseMenu SetControlType 1");
		Assert.True (pause.LEFT_CONTROL.activeSelf && pause.RIGHT_CONTROL.activeSelf && !pause.SINGLE_CONTROL.activeSelf);

		// The Menu key opens the pause menu just as Escape does in play.
		Play.Do ("key Menu");
		Assert.True (pause.PauseMenuDialogue.activeSelf);
		Play.Do ("click PauseMenu ResumeGame", "click PauseMenu ClickToContinue");
		Assert.True (Time.timeScale == 1 && !Hello ().clickToContinueButton.activeSelf && !PauseMenuScript.touchtocontinueOpened);
		// The pause command must open the pause dialog by itself.
		Play.Do ("pause");
		Assert.True (pause.PauseMenuDialogue.activeSelf);

		Play.Do ("click PauseMenu GameRestart");
		// GameRestart reloads the scene, so the PauseMenuScript found afterwards is a new
		// instance.
		Assert.NotSame (pause, Play.Find<PauseMenuScript> ("PauseMenu"));
		Play.Do ("click PauseMenu BackToMainMenu");
		Assert.False (Play.Find<MainMenuScript> ("Canvas").OptionsDialogue.activeSelf);
		Play.Do ("click Canvas ExitGame");
		Assert.Contains ("Application.Quit", Output ());
	}

	[Fact]
	public void PauseBackKeyClosesTheInnermostDialogFirst () {
		Play.Game ();
		PauseMenuScript pause = Play.Find<PauseMenuScript> ("PauseMenu");
		// Theme 2 is locked in a fresh game, so the notice opens, and the first Escape must close
		// only the notice.
		Play.Do ("click PLAYERS OpponentSwitch 2", "key Escape");
		Assert.False (Players ().notYetUnlockedDialogue.activeSelf);
		Play.Do ("key Escape");
		Assert.True (pause.PauseMenuDialogue.activeSelf);
		Play.Do ("click PauseMenu OptionsDialogueEnable", "click PauseMenu MMenuDialogueEnable", "click PauseMenu RestartDialogueEnable", "click PauseMenu ExitDialogueEnable");
		// The dialogs were opened in the order options, main menu, restart, exit, and each Escape
		// must close only the newest one still open.
		foreach (GameObject dialog in new[] { pause.ExitDialogue, pause.RestartDialogue, pause.MMenuDialogue, pause.OptionsDialogue, pause.PauseMenuDialogue }) {
			Assert.True (dialog.activeSelf);
			Play.Do ("key Escape");
			Assert.False (dialog.activeSelf);
		}
		// In play, back pauses; in the pause menu it resumes.
		Play.Do ("type teamInputField Lions", "click HelloEndParent ConfirmData", "key Escape");
		Assert.True (pause.PauseMenuDialogue.activeSelf);
		Play.Do ("key Escape");
		Assert.True (!pause.PauseMenuDialogue.activeSelf && Hello ().clickToContinueButton.activeSelf);
	}
}
