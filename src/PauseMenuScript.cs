/*
 * Runs the in-game pause, options and confirmation dialogues, and keeps sound, music, volume,
 * control scheme and language in step with PlayerPrefs. Awake reads the saved settings once and
 * applies them to scene objects, while the toggle methods flip the saved string and the scene
 * state together and save at once. Most dialogue open and close methods set a matching private
 * flag, and AndroidBackButton reads those flags in a fixed priority order to close the topmost
 * dialogue or open the pause menu. Pausing sets Time.timeScale to 0; ResumeGame only shows the
 * click-to-continue button, and time runs again in ClickToContinue.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;

public class PauseMenuScript : MonoBehaviour {

    public Text continuegame, levelSelect, endBackToChoose, optionsTitleText, controlTypeText;
    public Text backtomainmenu, exitButtonText, optionsback, exit_yes, exit_no, restart_yes, restart_no, mmenu_yes, mmenu_no, teamnamebox, helloConfirmButtonText;
    public Text signInYes, signInNo, signInAsk, streetTeamButtonText, PinballFCButtonText, NewYearThemeButtonText, NinjasButtonText, RobotsButtonText, NovruzButtonText;
    public Text nyuButtonText, nyuText;
    public Text clicktocontinue, pause, exitConfirm, levelSelectConfirm, mmenuconfirm, fastRestart, endgameMMenu;
    public GameObject LEFT_CONTROL, RIGHT_CONTROL, SINGLE_CONTROL;
    public Text tick_double_touch, tick_single_touch;
    public AudioSource weatherSound;
    
    #region PublicDeclarations
    public GameObject ExitDialogue, RestartDialogue, MMenuDialogue, OptionsDialogue, PauseMenuDialogue;
    public Slider volumeSlider;
    public GameObject soundLine, musicLine;
    /// <summary>
    /// Read by AndroidBackButton, which hides the not-yet-unlocked dialogue and clears this flag
    /// when it is true together with the hello canvas being open.
    /// </summary>
    static public bool notYetUnlockedDialogueOpened = false;
    #endregion
    #region PrivateDeclarations
    private GameObject[] soundsources;
    private GameObject soundsource;
    public HelloScript helloScript;
    /// <summary>
    /// These flags mirror which dialogue is visible and drive AndroidBackButton; showing or hiding
    /// a dialogue without going through the Enable/Disable methods leaves them out of step.
    /// </summary>
    private bool gotommenuOpened, exitdialogueOpened, restartdialogueOpened, optionsOpened, pausedialogueOpened;
    /// <summary>
    /// True from ResumeGame until ClickToContinue, the span when the pause menu is gone but time is
    /// still stopped.
    /// </summary>
    public static bool touchtocontinueOpened;
    public GameObject androidButtons;
    #endregion

    public void Awake()
    {
        // The on-screen Android buttons are shown only when running on Android.
        if (Application.platform != RuntimePlatform.Android) { androidButtons.SetActive(false); } else { androidButtons.SetActive(true); }
        // When the "sound" key is missing or holds another value, neither branch runs and the
        // tagged sources and soundLine keep their scene state.
        if (PlayerPrefs.GetString("sound") == "disabled")
        {
            soundsources = GameObject.FindGameObjectsWithTag("soundsources");
            foreach (GameObject soundsource in soundsources) { soundsource.GetComponent<AudioSource>().mute = true; } ;
            // soundLine is shown while sound is disabled and hidden while enabled; MusicControl
            // uses musicLine the same way.
            soundLine.SetActive(true);
        }
        else if (PlayerPrefs.GetString("sound") == "enabled")
        {
            soundsources = GameObject.FindGameObjectsWithTag("soundsources");
            foreach (GameObject soundsource in soundsources) { soundsource.GetComponent<AudioSource>().mute = false; };
            soundLine.SetActive(false);
        }

        if (PlayerPrefs.GetString("music") == "disabled")
        {
            musicLine.SetActive(true);
        }
        else if (PlayerPrefs.GetString("music") == "enabled")
        {
            musicLine.SetActive(false);
        }

        // The slider is divided by 10, so a stored 7 gives listener volume 0.7; a missing key
        // reads as 0, which silences the listener.
        volumeSlider.value = PlayerPrefs.GetFloat("volumeslider");
        AudioListener.volume = volumeSlider.value / 10;

        // A default language is written before SetLanguage so langSwitcher has a saved value to
        // read.
        if (!PlayerPrefs.HasKey("language")) { PlayerPrefs.SetString("language", "Eng"); PlayerPrefs.Save(); }
        SetLanguage();

        // Any value other than "single", including a missing key, falls back to double touch, and
        // SetControlType then writes "double" back.
        if (PlayerPrefs.GetString("controlMethod") == "single")
        {
            SetControlType(2);
        }
        else if (PlayerPrefs.GetString("controlMethod") == "double")
        {
            SetControlType(1);
        }
        else
        {
            SetControlType(1);
        }
    }

    /// <summary>
    /// 1 shows the left and right touch zones, 2 shows the single zone; any other number changes
    /// nothing but still saves PlayerPrefs.
    /// </summary>
    public void SetControlType(int controlType)
    {
        if (controlType == 1)
        {
            SINGLE_CONTROL.SetActive(false);
            LEFT_CONTROL.SetActive(true);
            RIGHT_CONTROL.SetActive(true);
            tick_double_touch.enabled = true;
            tick_single_touch.enabled = false;
            PlayerPrefs.SetString("controlMethod", "double");
        }
        else if (controlType == 2)
        {
            SINGLE_CONTROL.SetActive(true);
            LEFT_CONTROL.SetActive(false);
            RIGHT_CONTROL.SetActive(false);
            tick_double_touch.enabled = false;
            tick_single_touch.enabled = true;
            PlayerPrefs.SetString("controlMethod", "single");
        }
        PlayerPrefs.Save();
    }

    /// <summary>
    /// langSwitch refreshes the static strings on langSwitcher, which are then copied into every
    /// label; several labels share one string, such as every yes/no button. Each dialogue open
    /// calls this again, so labels follow a language change made while the scene runs.
    /// </summary>
    public void SetLanguage()
    {
        langSwitcher.langSwitch();
        exitButtonText.text = langSwitcher.exitButtonText;
        optionsback.text = langSwitcher.confirm;
        optionsTitleText.text = (langSwitcher.optionsText);
        controlTypeText.text = (langSwitcher.controlTypeText);
        restart_yes.text = langSwitcher.yes;
        restart_no.text = langSwitcher.no;
        exit_yes.text = langSwitcher.yes;
        exit_no.text = langSwitcher.no;
        mmenu_yes.text = langSwitcher.yes;
        mmenu_no.text = langSwitcher.no;
        exitConfirm.text = langSwitcher.exitconfirm;
        levelSelectConfirm.text = langSwitcher.restartconfirm;
        mmenuconfirm.text = langSwitcher.mmenuconfirm;
        continuegame.text = langSwitcher.continuegame;
        levelSelect.text = langSwitcher.levelSelect;
        endBackToChoose.text = langSwitcher.back;
        backtomainmenu.text = langSwitcher.backtomainmenu;
        teamnamebox.text = langSwitcher.teamnamebox;
        helloConfirmButtonText.text = langSwitcher.confirm;
        nyuButtonText.text = langSwitcher.nyuButtonText;
        clicktocontinue.text = langSwitcher.clicktocontinue;
        pause.text = langSwitcher.pause;
        fastRestart.text = langSwitcher.restartgame;
        endgameMMenu.text = langSwitcher.backtomainmenu;
        signInYes.text = langSwitcher.yes;
        signInNo.text = langSwitcher.no;
        signInAsk.text = langSwitcher.signInAsk;
        streetTeamButtonText.text = langSwitcher.streetTeam;
        PinballFCButtonText.text = langSwitcher.pFC_TeamName;
        NewYearThemeButtonText.text = langSwitcher.NYT_Theme;
        NinjasButtonText.text = langSwitcher.Ninjas;
        RobotsButtonText.text = langSwitcher.Robots;
        NovruzButtonText.text = langSwitcher.Novruz_Theme;
    }

    /// <summary>
    /// Clears the score held on the goal trigger, the opponent score on the camera's GeneralScript
    /// and the static player score, then writes two "yes" flags and saves before loading scene
    /// index 0.
    /// </summary>
    public void BackToMainMenu()
    {
        GameObject.Find("DOOR").GetComponent<GoalTrigger>().playerScore = 0;
        GameObject.Find("Main Camera").GetComponent<GeneralScript>().opponentsScore = 0;
        GeneralScript.playerScore_GenScr = 0;
        PlayerPrefs.SetString("DontOpenOptions", "yes");
        PlayerPrefs.SetString("DontOpenDonate", "yes");
        PlayerPrefs.Save();
        SceneManager.LoadScene(0);
    }

    public void ExitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// Only the static player score is cleared here before scene index 1 is loaded.
    /// </summary>
    public void GameRestart()
    {
        GeneralScript.playerScore_GenScr = 0;
        SceneManager.LoadScene(1);
    }

    #region DialogueControl
    public void OptionsDialogueEnable()
    {
        OptionsDialogue.SetActive(true);
        optionsOpened = true;
        SetLanguage();
    }
    public void OptionsDialogueDisable()
    {
        // CheckLocks runs before the options panel is hidden, so leaving options always triggers
        // it.
        helloScript.CheckLocks();
        OptionsDialogue.SetActive(false);
        optionsOpened = false;
    }
    public void ExitDialogueEnable()
    {
        ExitDialogue.SetActive(true);
        exitdialogueOpened = true;
        SetLanguage();
    }
    public void ExitDialogueDisable()
    {
        ExitDialogue.SetActive(false);
        exitdialogueOpened = false;
    }

    public void RestartDialogueEnable()
    {
        RestartDialogue.SetActive(true);
        restartdialogueOpened = true;
        SetLanguage();
    }
    public void RestartDialogueDisable()
    {
        RestartDialogue.SetActive(false);
        restartdialogueOpened = false;
    }

    public void MMenuDialogueEnable()
    {
        MMenuDialogue.SetActive(true);
        gotommenuOpened = true;
        SetLanguage();
    }
    public void MMenuDialogueDisable()
    {
        MMenuDialogue.SetActive(false);
        gotommenuOpened = false;
    }
    #endregion
    #region MusicControl

    /// <summary>
    /// Toggles on the saved string, muting or unmuting every tagged source and flipping the
    /// indicator; a missing key changes nothing and only saves.
    /// </summary>
    public void SoundControl()
    {
        if (PlayerPrefs.GetString("sound") == "enabled")
        {
            soundsources = GameObject.FindGameObjectsWithTag("soundsources");
            foreach (GameObject soundsource in soundsources) { soundsource.GetComponent<AudioSource>().mute = true; } ;
            soundLine.SetActive(true);
            PlayerPrefs.SetString("sound", "disabled");
        }
        else if (PlayerPrefs.GetString("sound") == "disabled")
        {
            soundsources = GameObject.FindGameObjectsWithTag("soundsources");
            foreach (GameObject soundsource in soundsources) { soundsource.GetComponent<AudioSource>().mute = false; };
            soundLine.SetActive(false);
            PlayerPrefs.SetString("sound", "enabled");
        }
        PlayerPrefs.Save();
    }

    public void MusicControl()
    {
        if (PlayerPrefs.GetString("music") == "disabled")
        {
            GameObject.Find("Main Camera").GetComponent<AudioSource>().mute = false;
            // When the camera's music is not playing, Play followed by Pause leaves it paused at
            // the start, so the UnPause in ResumeGame can start it.
            if (GameObject.Find("Main Camera").GetComponent<AudioSource>().isPlaying == false) { GameObject.Find("Main Camera").GetComponent<AudioSource>().Play(); GameObject.Find("Main Camera").GetComponent<AudioSource>().Pause(); }
            musicLine.SetActive(false);
            PlayerPrefs.SetString("music", "enabled");
        }
        else if (PlayerPrefs.GetString("music") == "enabled")
        {            
            // The music is muted rather than stopped, so it keeps playing silently and its
            // position advances.
            GameObject.Find("Main Camera").GetComponent<AudioSource>().mute = true;
            musicLine.SetActive(true);
            PlayerPrefs.SetString("music", "disabled");
        }
        PlayerPrefs.Save();
    }
    #endregion
    #region PopupsControl
    public void PauseMenuDialogueEnable()
    {
        PauseMenuDialogue.SetActive(true);
        pausedialogueOpened = true;
        SetLanguage();
        // Stopping scaled time freezes gameplay; it stays at 0 until ClickToContinue, and music
        // and weather are paused with it.
        Time.timeScale = 0;
        GameObject.Find("Main Camera").GetComponent<AudioSource>().Pause();
        weatherSound.Pause();
    }
    public void ResumeGame()
    {
        PauseMenuDialogue.SetActive(false);
        pausedialogueOpened = false;
        // Time is not restarted here; the player must press the click-to-continue button. The
        // weather sound stays paused.
        GameObject.Find("HelloEndParent").GetComponent<HelloScript>().clickToContinueButton.SetActive(true);
        touchtocontinueOpened = true;
        GameObject.Find("Main Camera").GetComponent<AudioSource>().UnPause();
    }
    /// <summary>
    /// Called by the click-to-continue button: hides it and lets scaled time run again.
    /// </summary>
    public void ClickToContinue()
    {
        GameObject.Find("HelloEndParent").GetComponent<HelloScript>().clickToContinueButton.SetActive(false);
        touchtocontinueOpened = false;
        // Restores normal speed, ending the pause that began in PauseMenuDialogueEnable.
        Time.timeScale = 1;
    }
    #endregion
    #region AndroidButtonController
    /// <summary>
    /// Priority order: exit, restart and main-menu confirmations, then options, then the pause
    /// menu, then the not-yet-unlocked dialogue, and only then opening the pause menu. With options
    /// and the exit confirmation both open, one press closes only the exit confirmation.
    /// </summary>
    public void AndroidBackButton()
    {
        if (exitdialogueOpened)
        {
            ExitDialogueDisable();
        }
        else if (restartdialogueOpened)
        {
            RestartDialogueDisable();
        }
        else if (gotommenuOpened)
        {
            MMenuDialogueDisable();
        }
        else if (optionsOpened)
        {
            OptionsDialogueDisable();
        }
        else if (HelloScript.hellocanvasOpen && pausedialogueOpened)
        {
            PauseMenuDialogue.SetActive(false);
            pausedialogueOpened = false;
        }
        else if (pausedialogueOpened && !HelloScript.hellocanvasOpen)
        {
            // Here the pause menu closes through ResumeGame, so the click-to-continue step
            // follows.
            ResumeGame();
            pausedialogueOpened = false;
        }
        else if (HelloScript.hellocanvasOpen && !pausedialogueOpened && notYetUnlockedDialogueOpened)
        {
            GameObject.Find("PLAYERS").GetComponent<Player_Type_Control_Script>().notYetUnlockedDialogue.SetActive(false);
            notYetUnlockedDialogueOpened = false;
        }
        else if (HelloScript.hellocanvasOpen && !pausedialogueOpened)
        {
            PauseMenuDialogueEnable();
        }
        else if (touchtocontinueOpened && !HelloScript.hellocanvasOpen && !pausedialogueOpened)
        {
            PauseMenuDialogueEnable();
        }
        else if (Time.timeScale == 1)
        {
            PauseMenuDialogueEnable();
        }
    }

    /// <summary>
    /// The menu key only ever opens the pause menu, under the same three conditions as the last
    /// branches of AndroidBackButton; setting the flag again repeats what PauseMenuDialogueEnable
    /// already does.
    /// </summary>
    public void AndroidMenuButton()
    {
        if (HelloScript.hellocanvasOpen && !pausedialogueOpened)
        {
            PauseMenuDialogueEnable();
            pausedialogueOpened = true;
        }
        else if (touchtocontinueOpened && !HelloScript.hellocanvasOpen && !pausedialogueOpened)
        {
            PauseMenuDialogueEnable();
            pausedialogueOpened = true;
        }
        else if (Time.timeScale == 1)
        {
            PauseMenuDialogueEnable();
            pausedialogueOpened = true;
        }
    }

    /// <summary>
    /// Opens the pause menu unless time is already stopped, so an already paused game is not paused
    /// a second time.
    /// </summary>
    void OnApplicationPause()
    {
        if (Time.timeScale != 0)
        { PauseMenuDialogueEnable(); }        
    }
    #endregion
    void Update()
    {
        // On Android, Unity reports the hardware back key as Escape, so both reach
        // AndroidBackButton.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            AndroidBackButton();
        }
        if (Input.GetKeyDown(KeyCode.Menu)) { AndroidMenuButton(); }
    }
}
