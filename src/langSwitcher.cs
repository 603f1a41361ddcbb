/*
 * Holds the current language's UI text in static fields and fills them by dispatching on a stored
 * language code. langSwitch reads the code from PlayerPrefs and calls one language class's Switch,
 * which overwrites these fields. Anything displaying text reads the fields afterwards.
 */
using UnityEngine;
using UnityEngine.UI;

public class langSwitcher : MonoBehaviour {
	/// <summary>
	/// Every field is static, so one set of strings is shared program-wide and persists across
	/// scene loads. Each field is null until a language Switch assigns it.
	/// </summary>
	public static string startButtonText;
	public static string exitButtonText;
	public static string aboutButtonText;
	public static string highscoresButtonText;
	public static string soundenable;
	public static string sounddisable;
	public static string musicenable;
	public static string musicdisable;
	public static string teamask;
	public static string welcomeText;
	public static string teamnamebox;
	public static string timeask;
	public static string minute;
	public static string helloDialogueTip;
	public static string confirm;
	public static string nyuButtonText;
	public static string back;
	public static string clicktocontinue;
	public static string pause;
	public static string continuegame;
	public static string optionsText;
	public static string controlTypeText;
	public static string translateNotification;
	public static string signInAsk;
	public static string backtomainmenu;
	public static string yes;
	public static string no;
	public static string exitconfirm;
	public static string restartconfirm;
	public static string mmenuconfirm;


	public static string streetTeam;
	public static string pFC_TeamName;
	public static string NYT_Theme;
	public static string Ninjas;
	public static string Robots;
	public static string Novruz_Theme;


	public static string recordMessage;
	public static string m;

	public static string endgametitle;
	public static string restartgame;

	public static string levelSelect;
	public static string golden;
	public static string gameEnded;

	public static string difLevel;
	public static string easy;
	public static string normal;
	public static string hard;
	public static string optionToggleText;

	public static string donateText;
	public static string yesDonate;
	public static string maybeLater;
	public static string thanks;
	public static string dontShowDonat;
	public static string unlocked;

	public static string notYetUnlocked_pFC;
	public static string notYetUnlocked_nyTheme;
	public static string notYetUnlocked_ninjas;
	public static string notYetUnlocked_robots;
	public static string notYetUnlocked_novruz;

	public static string likeAsk;
	public static string rateAsk;
	public static string emailAsk;

	public static string gameVersionText;
	public static string aboutText;

	/// <summary>
	/// These are read once at type initialisation and never reassigned here. The shown language
	/// Switch methods embed them in gameVersionText and aboutText.
	/// </summary>
	public static string gameRealVersion = Application.version;
	public static string gameName = Application.productName;



	public static void langSwitch()
	{
		// PlayerPrefs.GetString returns "" when the key is absent, which falls to the default
		// case. Codes match exactly and case-sensitively, so "rus" also gets English.
		switch (PlayerPrefs.GetString ("language")) {
		case "Aze":
			Azeri.Switch ();
			break;
		case "Eng":
			English.Switch ();
			break;
		case "Rus":
			Russian.Switch ();
			break;
		case "Jap":
			Japan.Switch ();
			break;
		case "Spa":
			Spanish.Switch ();
			break;
		case "Fr":
			French.Switch ();
			break;
		case "Ger":
			German.Switch ();
			break;
		case "SK":
			SouthKorean.Switch ();
			break;
		case "Chi":
			Chinese.Switch ();
			break;
		case "Hin":
			Hindi.Switch ();
			break;
		case "Ita":
			Italian.Switch ();
			break;
		case "Turk":
			Turkish.Switch ();
			break;
		case "Arab":
			Arabic.Switch ();
			break;
		default:
			English.Switch ();
			break;
		}
	}

}
