/*
 * xUnit tests that load the main menu through Play.Menu with optional saved preferences, then
 * drive it with the same text commands as the match tests. They cover first-launch defaults,
 * language switching and Arabic shaping, the options and their saved values, dialogs and the back
 * key, the once-a-day rate prompt, outgoing links and the loading screen. Results are read from
 * PlayerPrefs, the menu script's fields, langSwitcher's statics and the printed console text.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests {

	static MainMenuScript Menu () {
		return Play.Find<MainMenuScript> ("Canvas");
	}

	/// <summary>
	/// Always differs from today's day number: day 40 gives 41, day 365 gives 1 and day 366 gives
	/// 2.
	/// </summary>
	static int OtherDay () {
		return DateTime.Now.DayOfYear % 365 + 1;
	}

	[Fact]
	public void FirstLaunchWritesDefaultsAndOpensOptionsAndDonateInEnglish () {
		Play.Menu ();
		MainMenuScript m = Menu ();
		// A first launch must write these defaults: sound and music enabled, volume 5, double
		// control, options shown at startup and English.
		Assert.Equal (("enabled", "enabled", 5f, "double", "ON", "Eng"), (PlayerPrefs.GetString ("sound"), PlayerPrefs.GetString ("music"), PlayerPrefs.GetFloat ("volumeslider"), PlayerPrefs.GetString ("controlMethod"), PlayerPrefs.GetString ("OptionsToggle"), PlayerPrefs.GetString ("language")));
		Assert.True (m.OptionsDialogue.activeSelf && m.DonateDialogue.activeSelf);
		Assert.Equal (("Start !", "Preferences", "Are You sure\n You want to Quit?", "Maybe,\nNext Time  :)"), (m.startButtonText.text, m.optionsText.text, m.exitConfirm.text, m.RateLater.text));
	}

	[Fact]
	public void EachLanguageSwitchSavesItsCodeAndTranslatesTheMenu () {
		Play.Menu ();
		MainMenuScript m = Menu ();
		var codes = new[] { "Eng", "Aze", "Rus", "Arab", "Jap", "Spa", "Fr", "Ger", "SK", "Chi", "Ita", "Hin", "Turk" };
		var startTexts = codes.Select (code => {
			Play.Do ("click Canvas LangSwitch" + code);
			Assert.Equal (code, PlayerPrefs.GetString ("language"));
			return m.startButtonText.text + "|" + m.exitConfirm.text + "|" + m.donateText.text;
		}).ToList ();
		// The 13 codes must each give a different combination of the three texts, so no language
		// may fall back to another's strings.
		Assert.Equal (codes.Length, startTexts.Distinct ().Count ());

		// Arabic is reshaped into presentation forms, in visual order.
		Play.Do ("click Canvas LangSwitchArab");
		Assert.Equal ("\uFEE2\uFECC\uFEE7", m.yes.text);
		Assert.Equal ("\uFEFB", m.no.text);
		Assert.Equal ("\u061F\uFE94\uFE92\uFECC\uFEE0\uFEDF\uFE8D \uFED9\uFEAE\uFE97", m.exitConfirm.text);
		// The golden text must be one yellow colour tag with no other tag inside it.
		Assert.Matches ("^<color=yellow>[^<>]+</color>$", langSwitcher.golden);
	}

	[Fact]
	public void ArabicFixKeepsLatinRunsAndLineOrder () {
		Assert.Equal (" FC \uFEB2\uFEF4\uFE91\uFE8E\uFE91\uFEAA\uFEDF\uFE8D\uFEED \uFE93\uFEAE\uFEDC\uFEDF\uFE8D ", ArabicSupport.ArabicFixer.Fix (" الكرة والدبابيس FC "));
		// The newline is kept with the lines in their order, and the digits 12 stay unreversed
		// while the Arabic word is moved into visual order.
		Assert.Equal ("\uFEE2\uFECC\uFEE7\n\uFEFB 12", ArabicSupport.ArabicFixer.Fix ("نعم\n12 لا"));
		// Hamza joins neither side; lam before a hamza alef takes the ligature's final form.
		Assert.Equal ("\uFE80\uFE8E\uFEE4\uFEDF\uFE8D \uFEF8\uFEB3", ArabicSupport.ArabicFixer.Fix ("سلأ الماء"));
	}

	[Fact]
	public void UnknownOrMissingLanguageFallsBackToEnglish () {
		Play.Menu (("language", "Rus"));
		// Rus is expected to give the Russian start text.
		Assert.Equal ("Играть!", Menu ().startButtonText.text);
		// Lower-case rus is not matched, so the English text is expected; once every preference is
		// deleted, a missing language must also give English.
		PlayerPrefs.SetString ("language", "rus");
		langSwitcher.langSwitch ();
		Assert.Equal ("Start !", langSwitcher.startButtonText);
		Russian.Switch ();
		PlayerPrefs.DeleteAll ();
		langSwitcher.langSwitch ();
		Assert.Equal ("Start !", langSwitcher.startButtonText);
	}

	[Fact]
	public void OptionsSaveStartupToggleControlTypeSoundMusicAndVolume () {
		Play.Menu ();
		MainMenuScript m = Menu ();
		// Unticking the toggle saves OFF, SetControlType switches from double to single, the two
		// controls disable sound and music, and slider value 7 is saved as 7.
		Play.Do ("set DisableOptionsOnStartUpToggle false", "click Canvas DisableOptionsOnStartUp", "click Canvas SetControlType true", "click Canvas SoundControl", "click Canvas MusicControl", "set volumeSlider 7", "click Canvas VolumeSliderChanged");
		Assert.Equal (("OFF", "single", "disabled", "disabled", 7f), (PlayerPrefs.GetString ("OptionsToggle"), PlayerPrefs.GetString ("controlMethod"), PlayerPrefs.GetString ("sound"), PlayerPrefs.GetString ("music"), PlayerPrefs.GetFloat ("volumeslider")));
		Assert.Same (m.singleFingerControl, m.controlTypeButtonSprite.sprite);
		Assert.True (Play.Find<AudioSource> ("Canvas").mute && m.soundLine.activeSelf && m.musicLine.activeSelf);
		Assert.False (Play.Find<AudioSource> ("Main Camera").isPlaying);
		// Slider value 7 becomes a listener volume of 0.7, compared to 4 decimal places.
		Assert.Equal (0.7f, AudioListener.volume, 4);

		// Repeating the same three clicks must switch each setting back.
		Play.Do ("click Canvas SetControlType true", "click Canvas SoundControl", "click Canvas MusicControl");
		Assert.Same (m.doubleFingerControl, m.controlTypeButtonSprite.sprite);
		Assert.False (Play.Find<AudioSource> ("Canvas").mute || m.soundLine.activeSelf);
		Assert.True (Play.Find<AudioSource> ("Main Camera").isPlaying);

		// The next menu load keeps options closed and applies the saved settings.
		PlayerPrefs.SetString ("sound", "disabled");
		Engine.LoadScene (0);
		// One frame is run after the load before the menu state is read.
		Engine.Frame (Program.Step);
		Assert.False (Menu ().OptionsDialogue.activeSelf);
		Assert.True (Menu ().DisableOptionsOnStartUpToggle.isOn == false && Play.Find<AudioSource> ("Canvas").mute);
	}

	[Fact]
	public void DialogsOpenAndCloseAndExitQuits () {
		Play.Menu ();
		MainMenuScript m = Menu ();
		Play.Do ("set dontShowDonatToggle true", "click Canvas DontShowDonatAgain", "click Canvas DonateDialogueDisable", "click Canvas OptionsDialogueDisable", "click Canvas AboutDialogueEnable");
		Assert.Contains ("Pinball + Soccer", m.aboutText.text);
		Assert.Contains ("Version: 1.0", m.aboutText.text);
		Play.Do ("click Canvas AboutDialogueDisable", "click Canvas ExitDialogueEnable");
		Assert.True (m.ExitDialogue.activeSelf && !m.AboutDialogue.activeSelf && !m.DonateDialogue.activeSelf && !m.OptionsDialogue.activeSelf);
		// Each Escape is followed by a 0.02 s wait so a frame passes; the first Escape closes the
		// exit dialog, and the second, with no dialog open, opens it again.
		Play.Do ("key Escape", "wait 0.02");
		Assert.False (m.ExitDialogue.activeSelf);
		Play.Do ("key Escape", "wait 0.02");
		Assert.True (m.ExitDialogue.activeSelf);
		Play.Do ("click Canvas ExitGame");
		Assert.Contains ("Application.Quit", Play.Output.ToString ());

		// The donate dialog stays closed at the next start.
		Play.Menu (("DonatToggle", "ON"));
		Assert.False (Menu ().DonateDialogue.activeSelf);
	}

	[Fact]
	public void BackKeyClosesTheTopmostDialogInOrder () {
		Play.Menu ();
		MainMenuScript m = Menu ();
		Play.Do ("click Canvas RateDialogueEnable", "click Canvas AboutDialogueEnable", "click Canvas ExitDialogueEnable");
		// A first launch already opens options and donate, so five dialogs are open, and Escape
		// must close them in this order.
		foreach (GameObject dialog in new[] { m.OptionsDialogue, m.RateDialogue, m.AboutDialogue, m.DonateDialogue, m.ExitDialogue }) {
			Assert.True (dialog.activeSelf);
			Play.Do ("key Escape");
			Assert.False (dialog.activeSelf);
		}
		Play.Do ("key Escape");
		Assert.True (m.ExitDialogue.activeSelf);

		// A confirm step closes the whole rate dialog and stamps the day.
		Play.Do ("click Canvas RateDialogueEnable");
		m.emailConfirm.SetActive (true);
		Play.Do ("key Escape");
		Assert.False (m.emailConfirm.activeSelf || m.RateDialogue.activeSelf);
		// Closing the rate dialog stamps today's day of the year.
		Assert.Equal (DateTime.Now.DayOfYear, PlayerPrefs.GetInt ("rateRequestDay"));
	}

	[Fact]
	public void RatePromptOpensOnReturnFromAMatchAtMostOnceADay () {
		// The stamp is set to a day other than today, so the first return from a match may show
		// the prompt.
		Play.Menu (("Pinball_FC_Unlocked", "yes"), ("rateRequestDay", OtherDay ()));
		Assert.False (Menu ().RateDialogue.activeSelf);
		// StartNow, a 0.5 s wait for the load, then back to the menu from the end dialog.
		Play.Do ("click Canvas StartNow", "wait 0.5", "click HelloEndParent EndOKtoMainMenu");
		Assert.True (Menu ().RateDialogue.activeSelf);
		// The second return on the same day must not ask again.
		Play.Do ("click Canvas RateDialogueDisable", "click Canvas StartNow", "wait 0.5", "click HelloEndParent EndOKtoMainMenu");
		Assert.False (Menu ().RateDialogue.activeSelf);

		// Once rated, it never asks again.
		PlayerPrefs.SetInt ("rateRequestDay", OtherDay ());
		Play.Do ("click Canvas RateApp", "click Canvas StartNow", "wait 0.5", "click HelloEndParent EndOKtoMainMenu");
		Assert.Equal ("yes", PlayerPrefs.GetString ("AlreadyRated"));
		Assert.False (Menu ().RateDialogue.activeSelf);
	}

	[Fact]
	public void LinksOpenTheirUrlsAndShareSendsTheIntent () {
		Play.Menu ();
		Play.Do ("click Canvas RateApp", "click Canvas SendEmail", "click Canvas FBbutton", "click Canvas Devbutton", "click Canvas ShareGame");
		string output = Play.Output.ToString ();
		Assert.Contains ("Application.OpenURL https://play.google.com/store/apps/details?id=com.examplestudio.pinballsoccer", output);
		Assert.Contains ("Application.OpenURL mailto:developer@mail.example?subject=Email%20about%20Pinball%20%2B%20Soccer%20%2FPlease%20write", output);
		Assert.Contains ("Application.OpenURL https://fb.me/examplestudio", output);
		Assert.Contains ("Application.OpenURL https://play.google.com/store/apps/dev?id=", output);
		Assert.Contains ("android.content.Intent.setAction(android.content.Intent.ACTION_SEND)", output);
		Assert.Contains ("com.unity3d.player.UnityPlayer.currentActivity.startActivity(android.content.Intent)", output);
	}

	[Fact]
	public void StartNowShowsTheLoadingPercentThenLoadsTheGame () {
		Play.Menu ();
		MainMenuScript m = Menu ();
		Play.Do ("click Canvas StartNow");
		Assert.True (m.loadingScreen.activeSelf);
		var shown = new System.Collections.Generic.List<string> ();
		// The text is read before every 0.02 s wait and once more after HelloEndParent appears, so
		// the list ends with the last value shown.
		do {
			shown.Add (m.laodingPercent.text);
			Play.Do ("wait 0.02");
		} while (GameObject.Find ("HelloEndParent") == null);
		shown.Add (m.laodingPercent.text);
		// Up to 75 the raw progress gains 34; above it the raw value is shown.
		Assert.Equal (new[] { "34 /%", "44 /%", "54 /%", "64 /%", "74 /%", "84 /%", "94 /%", "104 /%", "80 /%", "90 /%" }, shown);
		// The slider ends at 90, the same raw value as the last text shown.
		Assert.Equal (90, m.LoadingProgressSlider.value);
	}
}
