/*
 * Drives the main menu scene, which is a set of dialogues (options, about, exit, donate, rate)
 * whose texts, audio state and control scheme are restored from PlayerPrefs at startup and written
 * back whenever the player changes them. Awake decides which dialogues pop up automatically, using
 * one-shot PlayerPrefs flags that are consumed on read. Start then localizes the labels and
 * applies the saved sound, music and volume. The UI buttons call the public toggles and language
 * switches, and each of them persists its change with PlayerPrefs.Save. Update spins a decorative
 * transform, shows scene-load progress once StartNow begins loading, and routes the Escape key
 * through AndroidBackButton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Stores;
using ArabicSupport;
using UnityEngine.SceneManagement;
public class MainMenuScript : MonoBehaviour
{
    public Text startButtonText;
    public Text exitButtonText;
    public Text aboutButtonText;
    public Text about_back;
    public Text op_back;
    public Text yes;
    public Text no;
    public Text exitConfirm;
    public Text optionsText;
    public Text aboutText;
    public Text translateNotification;
    public Text signInYes;
    public Text signInNo;
    public Text signInAsk;
    public Text optionToggleText;
    public Text donateText;
    public Text yesDonate;
    public Text donateMaybeLater;
    public Text donateThanks;
    public Text donateThanksOK;
    public Text dontShowDonat;
    public Text likeAsk;
    public Text likeYes;
    public Text likeNo;
    public Text rateAsk;
    public Text rateYes;
    public Text RateLater;
    public Text emailAsk;
    public Text emailYes;
    public Text emailLater;
    /// <summary>
    /// Filled in Start from every AudioSource in the scene, so SoundControl relies on Start having
    /// run before it is pressed; only sources tagged "soundsources" are ever muted or unmuted.
    /// </summary>
    AudioSource[] soundsources;
    public GameObject soundLine;
    public GameObject musicLine;
    public Slider volumeSlider;
    public Image controlTypeButtonSprite;
    public Sprite doubleFingerControl, singleFingerControl;
    public Toggle DisableOptionsOnStartUpToggle;
    public Toggle dontShowDonatToggle;
    public GameObject donateButton;
    public GameObject ExitDialogue;
    public GameObject AboutDialogue;
    public GameObject OptionsDialogue;
    public GameObject DonateDialogue;
    public GameObject RateDialogue;
    public GameObject rateConfirm;
    public GameObject emailConfirm;
    public GameObject ThanksDialogue;
    /// <summary>
    /// These flags track which dialogues are open so that AndroidBackButton can pick one to close.
    /// Each Enable or Disable method keeps its flag in step with SetActive, and DonatInit sets the
    /// donate flag directly.
    /// </summary>
    bool aboutOpened, optionsOpened, exitdialogueOpened, donatedialogueOpened, ratedialogueOpened;
    //loading scene
    public GameObject loadingScreen;
    public Text laodingPercent;
    /// <summary>
    /// This handle is shared between StartGame, which creates it, and Update, which reads its
    /// progress while gameloading is true.
    /// </summary>
    AsyncOperation async;
    public Slider LoadingProgressSlider;
    public Transform sliderBall;
    /// <summary>
    /// This is the percentage shown on the loading slider and label, derived in Update from
    /// async.progress.
    /// </summary>
    int LoadingProgress;
    bool gameloading;
    public GameObject androidButtons;
    public Transform yingYang;
    /// <summary>
    /// The rate check reads "DontOpenOptions" before the options block below resets that key to
    /// "no", so this order must be kept. The rate dialogue appears only on a day-of-year different
    /// from the last dismissal, when the unlock flag is "yes", the options suppression flag is
    /// "yes" and the player has not already rated.
    /// </summary>
    void Awake()
    {
        Time.timeScale = 1;
        if (DateTime.Now.DayOfYear != PlayerPrefs.GetInt("rateRequestDay") && PlayerPrefs.GetString("Pinball_FC_Unlocked") == "yes" && PlayerPrefs.GetString("DontOpenOptions") == "yes" && PlayerPrefs.GetString("AlreadyRated") != "yes" && !GAMESTARTUP.justStarted)
        {
            RateDialogueEnable();
        }
        //options toggle
        if (PlayerPrefs.GetString("OptionsToggle") == "ON")
        {
            DisableOptionsOnStartUpToggle.isOn = true;
            if (PlayerPrefs.GetString("DontOpenOptions") != "yes")
            {
                OptionsDialogueEnable();
                PlayerPrefs.SetString("DontOpenOptions", "no");
                PlayerPrefs.Save();
            }
            else
            {
                PlayerPrefs.SetString("DontOpenOptions", "no");
                PlayerPrefs.Save();
            }
        }
        else if (PlayerPrefs.GetString("OptionsToggle") == "OFF")
            DisableOptionsOnStartUpToggle.isOn = false;

        DonatInit();

    }
    void Start()
    {
        androidButtons.SetActive(true);

        //language
        if (PlayerPrefs.GetString("language") == string.Empty)
        {
            PlayerPrefs.SetString("language", "Eng");
            PlayerPrefs.Save();
        }
        SetLanguage();
        // These assignments repeat ones already done inside SetLanguage.
        aboutText.text = langSwitcher.aboutText;
        translateNotification.text = langSwitcher.translateNotification;
        signInYes.text = langSwitcher.yes;
        signInNo.text = langSwitcher.no;
        signInAsk.text = langSwitcher.signInAsk;

        // Passing false only displays the sprite for the stored method, or writes the "double"
        // default when the key is absent. It does not toggle anything.
        SetControlType(false);//control type
        soundsources = FindObjectsOfType<AudioSource>();



        //sound
        if (PlayerPrefs.GetString("sound") == "disabled")
        {
            for (int i = 0; i < soundsources.Length; i++)
            {
                if (soundsources[i].gameObject.tag == "soundsources")
                {
                    // Accessing .mute can throw MissingComponentException, which is caught here
                    // and logged as a warning so the loop carries on with the other sources.
                    try
                    {
                        soundsources[i].mute = true;
                    }
                    catch (MissingComponentException)
                    {
                        Debug.LogWarning("MissingComponentException (soundsources)");
                    }
                }
            }
            soundLine.SetActive(true);
        }
        else if (PlayerPrefs.GetString("sound") == "enabled")
        {
            for (int i = 0; i < soundsources.Length; i++)
            {
                if (soundsources[i].gameObject.tag == "soundsources")
                {
                    soundsources[i].mute = false;
                }
            }
            soundLine.SetActive(false);
        }

        //music
        if (PlayerPrefs.GetString("music") == "disabled")
        {
            GameObject.Find("Main Camera").GetComponent<AudioSource>().Stop();
            musicLine.SetActive(true);
        }
        else if (PlayerPrefs.GetString("music") == "enabled")
        {
            GameObject.Find("Main Camera").GetComponent<AudioSource>().Play();
            musicLine.SetActive(false);
        }

        //volumeslider
        volumeSlider.value = PlayerPrefs.GetFloat("volumeslider");
        AudioListener.volume = volumeSlider.value / 10;
    }
    /// <summary>
    /// Mirrors the options logic for the donate dialogue. "DonatToggle" set to "ON" means never
    /// show it automatically, while "OFF" shows it unless the one-shot "DontOpenDonate" is "yes",
    /// which is then reset to "no".
    /// </summary>
    void DonatInit()
    {
        // A missing key is written as "OFF" here and is saved by the Save call in the branch
        // below.
        if (!PlayerPrefs.HasKey("DonatToggle"))
        {
            PlayerPrefs.SetString("DonatToggle", "OFF");
            dontShowDonatToggle.isOn = false;
        }

        if (PlayerPrefs.GetString("DonatToggle") == "ON")
        {
            dontShowDonatToggle.isOn = true;
        }
        else if (PlayerPrefs.GetString("DonatToggle") == "OFF")
        {
            dontShowDonatToggle.isOn = false;
            if (PlayerPrefs.GetString("DontOpenDonate") != "yes")
            {
                DonateDialogue.SetActive(true);
                donatedialogueOpened = true;
                PlayerPrefs.SetString("DontOpenDonate", "no");
                PlayerPrefs.Save();
            }
            else
            {
                PlayerPrefs.SetString("DontOpenDonate", "no");
                PlayerPrefs.Save();
            }
        }
    }
    /// <summary>
    /// This is the toggle's change handler: it persists the toggle state as "ON" or "OFF" so that
    /// Awake can restore it and decide on the automatic options popup.
    /// </summary>
    public void DisableOptionsOnStartUp()
    {
        if (DisableOptionsOnStartUpToggle.isOn == true)
        {
            PlayerPrefs.SetString("OptionsToggle", "ON");
        }
        else
            PlayerPrefs.SetString("OptionsToggle", "OFF");
        PlayerPrefs.Save();
    }
    /// <summary>
    /// This is the change handler for the donate suppression toggle; DonatInit reads the value it
    /// stores on the next load.
    /// </summary>
    public void DontShowDonatAgain()
    {
        if (dontShowDonatToggle.isOn == true)
        {
            PlayerPrefs.SetString("DonatToggle", "ON");
        }
        else
            PlayerPrefs.SetString("DonatToggle", "OFF");
        PlayerPrefs.Save();
    }
    public void StartNow()
    {
        StartCoroutine(StartGame());
    }

    /// <summary>
    /// The loading screen is shown first. gameloading is set only after async has been assigned, so
    /// Update never reads a null handle. The loop then yields once per frame until the scene at
    /// build index 1 finishes loading.
    /// </summary>
    IEnumerator StartGame()
    {
        loadingScreen.SetActive(true);
        async = SceneManager.LoadSceneAsync(1);
        gameloading = true;


        while (!async.isDone)
        {
            yield return null;
        }


    }
    /// <summary>
    /// When buttonPressed is true it flips between "single" and "double" and updates the sprite.
    /// Any other stored value changes nothing, although Save still runs. When false it only syncs
    /// the sprite to the stored value.
    /// </summary>
    public void SetControlType(bool buttonPressed)
    {
        if (buttonPressed)
        {
            if (PlayerPrefs.GetString("controlMethod") == "single")
            {
                controlTypeButtonSprite.sprite = doubleFingerControl;
                PlayerPrefs.SetString("controlMethod", "double");

            }
            else if (PlayerPrefs.GetString("controlMethod") == "double")
            {
                controlTypeButtonSprite.sprite = singleFingerControl;
                PlayerPrefs.SetString("controlMethod", "single");

            }
            PlayerPrefs.Save();
        }
        else
        {
            if (PlayerPrefs.GetString("controlMethod") == "single")
                controlTypeButtonSprite.sprite = singleFingerControl;
            else if (PlayerPrefs.GetString("controlMethod") == "double")
                controlTypeButtonSprite.sprite = doubleFingerControl;
            else
            {
                PlayerPrefs.SetString("controlMethod", "double");
                PlayerPrefs.Save();
                controlTypeButtonSprite.sprite = doubleFingerControl;
            }
        }
    }

    public void ExitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// Each Enable method calls SetLanguage so that the newly shown dialogue's texts match the
    /// current language.
    /// </summary>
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

    public void DonateDialogueEnable()
    {
        DonateDialogue.SetActive(true);
        donatedialogueOpened = true;
        SetLanguage();


    }

    public void DonateDialogueDisable()
    {
        DonateDialogue.SetActive(false);
        donatedialogueOpened = false;
    }
    public void AboutDialogueDisable()
    {
        AboutDialogue.SetActive(false);
        aboutOpened = false;
    }
    public void AboutDialogueEnable()
    {
        AboutDialogue.SetActive(true);
        aboutOpened = true;


        SetLanguage();

    }
    public void OptionsDialogueDisable()
    {
        OptionsDialogue.SetActive(false);
        optionsOpened = false;
    }
    public void OptionsDialogueEnable()
    {
        OptionsDialogue.SetActive(true);
        optionsOpened = true;


        SetLanguage();

    }
    /// <summary>
    /// Storing today's day-of-year stops the Awake check from showing the rate dialogue again on
    /// the same day. It does not call Save, so the value persists with the next PlayerPrefs.Save.
    /// </summary>
    public void RateDialogueDisable()
    {
        RateDialogue.SetActive(false);
        ratedialogueOpened = false;
        PlayerPrefs.SetInt("rateRequestDay", DateTime.Now.DayOfYear);


    }
    public void RateDialogueEnable()
    {
        RateDialogue.SetActive(true);
        ratedialogueOpened = true;


        SetLanguage();

    }

    /// <summary>
    /// The current state is read from the mute flag on the Canvas object's AudioSource, not from
    /// PlayerPrefs. The tagged sources are then all set to the opposite state, and the new state is
    /// stored as "disabled" or "enabled".
    /// </summary>
    public void SoundControl()
    {
        if (GameObject.Find("Canvas").GetComponent<AudioSource>().mute == false)
        {
            for (int i = 0; i < soundsources.Length; i++)
            {
                if (soundsources[i].gameObject.tag == "soundsources")
                {
                    soundsources[i].mute = true;
                }
            }
            soundLine.SetActive(true);
            PlayerPrefs.SetString("sound", "disabled");

        }
        else if (GameObject.Find("Canvas").GetComponent<AudioSource>().mute == true)
        {

            for (int i = 0; i < soundsources.Length; i++)
            {
                if (soundsources[i].gameObject.tag == "soundsources")
                {
                    soundsources[i].mute = false;
                }
            }
            soundLine.SetActive(false);
            PlayerPrefs.SetString("sound", "enabled");

        }
        PlayerPrefs.Save();
    }


    /// <summary>
    /// This toggles the music by whether the camera's AudioSource is currently playing, and stores
    /// the result for Start to restore.
    /// </summary>
    public void MusicControl()
    {
        if (GameObject.Find("Main Camera").GetComponent<AudioSource>().isPlaying == true)
        {
            GameObject.Find("Main Camera").GetComponent<AudioSource>().Stop();
            musicLine.SetActive(true);

            PlayerPrefs.SetString("music", "disabled");

        }
        else
        {
            GameObject.Find("Main Camera").GetComponent<AudioSource>().Play();
            musicLine.SetActive(false);
            PlayerPrefs.SetString("music", "enabled");

        }
        PlayerPrefs.Save();
    }


    /// <summary>
    /// Uses the same divide-by-ten mapping as Start and persists the raw slider value.
    /// </summary>
    public void VolumeSliderChanged()
    {
        AudioListener.volume = volumeSlider.value / 10;
        PlayerPrefs.SetFloat("volumeslider", volumeSlider.value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Calls langSwitcher.langSwitch() first, then copies its static strings into every label.
    /// Several buttons reuse the shared yes, no, back and maybeLater strings, and op_back takes the
    /// confirm text.
    /// </summary>
    public void SetLanguage()
    {
        langSwitcher.langSwitch();
        startButtonText.text = langSwitcher.startButtonText;
        exitButtonText.text = langSwitcher.exitButtonText;
        aboutButtonText.text = langSwitcher.aboutButtonText;
        aboutText.text = langSwitcher.aboutText;
        translateNotification.text = langSwitcher.translateNotification;
        signInYes.text = langSwitcher.yes;
        signInNo.text = langSwitcher.no;
        signInAsk.text = langSwitcher.signInAsk;
        optionsText.text = langSwitcher.optionsText;
        about_back.text = langSwitcher.back;
        op_back.text = langSwitcher.confirm;
        yes.text = langSwitcher.yes;
        no.text = langSwitcher.no;
        exitConfirm.text = langSwitcher.exitconfirm;
        optionToggleText.text = langSwitcher.optionToggleText;

        donateText.text = langSwitcher.donateText;
        yesDonate.text = langSwitcher.yesDonate;
        donateMaybeLater.text = langSwitcher.maybeLater;
        donateThanks.text = langSwitcher.thanks;
        donateThanksOK.text = langSwitcher.back;
        dontShowDonat.text = langSwitcher.dontShowDonat;

        likeAsk.text = langSwitcher.likeAsk;
        likeYes.text = langSwitcher.yes;
        likeNo.text = langSwitcher.no;


        rateAsk.text = langSwitcher.rateAsk;
        rateYes.text = langSwitcher.yes;
        RateLater.text = langSwitcher.maybeLater;

        emailAsk.text = langSwitcher.emailAsk;
        emailYes.text = langSwitcher.yes;
        emailLater.text = langSwitcher.maybeLater;


    }

    /// <summary>
    /// Each LangSwitch method stores its language code under "language", saves it, and reapplies
    /// all texts immediately.
    /// </summary>
    public void LangSwitchEng()
    {
        PlayerPrefs.SetString("language", "Eng");
        PlayerPrefs.Save();
        SetLanguage();
    }

    public void LangSwitchAze()
    {
        PlayerPrefs.SetString("language", "Aze");
        PlayerPrefs.Save();
        SetLanguage();
    }

    public void LangSwitchRus()
    {
        PlayerPrefs.SetString("language", "Rus");
        PlayerPrefs.Save();
        SetLanguage();
    }

    public void LangSwitchArab()
    {
        PlayerPrefs.SetString("language", "Arab");
        PlayerPrefs.Save();
        SetLanguage();

    }
    public void LangSwitchJap()
    {

        PlayerPrefs.SetString("language", "Jap");
        PlayerPrefs.Save();
        SetLanguage();
    }

    public void LangSwitchSpa()
    {

        PlayerPrefs.SetString("language", "Spa");
        PlayerPrefs.Save();
        SetLanguage();

    }

    public void LangSwitchFr()
    {

        PlayerPrefs.SetString("language", "Fr");
        PlayerPrefs.Save();
        SetLanguage();


    }

    public void LangSwitchGer()
    {

        PlayerPrefs.SetString("language", "Ger");
        PlayerPrefs.Save();
        SetLanguage();

    }
    public void LangSwitchSK()
    {

        PlayerPrefs.SetString("language", "SK");
        PlayerPrefs.Save();
        SetLanguage();

    }
    public void LangSwitchChi()
    {
        PlayerPrefs.SetString("language", "Chi");
        PlayerPrefs.Save();
        SetLanguage();

    }
    public void LangSwitchIta()
    {

        PlayerPrefs.SetString("language", "Ita");
        PlayerPrefs.Save();
        SetLanguage();

    }
    public void LangSwitchHin()
    {

        PlayerPrefs.SetString("language", "Hin");
        PlayerPrefs.Save();
        SetLanguage();

    }
    public void LangSwitchTurk()
    {

        PlayerPrefs.SetString("language", "Turk");
        PlayerPrefs.Save();
        SetLanguage();

    }
    void Update()
    {

        // This rotates the decorative transform by 0.1 degrees every frame, so the spin speed
        // depends on the frame rate.
        float zAngle = yingYang.eulerAngles.z;
        zAngle -= 0.1f;
        yingYang.eulerAngles = new Vector3(0, 0, zAngle);
        if (gameloading)
        {
            // Raw progress at or below 75 percent is shown with 34 added, while values above 75
            // are shown as they are. For example, progress 0.5 displays 84, and 0.9 displays 90.
            if (Mathf.RoundToInt(async.progress * 100) > 75)
            {
                LoadingProgress = Mathf.RoundToInt(async.progress * 100);
            }
            else
            {
                LoadingProgress = Mathf.RoundToInt(async.progress * 100) + 34;
            }
            LoadingProgressSlider.value = LoadingProgress;
            laodingPercent.text = LoadingProgress + " /%";
        }

        //for ANDROID
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            AndroidBackButton();

        }


    }

    /// <summary>
    /// Setting "AlreadyRated" to "yes" makes the Awake condition fail, so the rate dialogue is
    /// never shown automatically again. The about dialogue is closed before the store page is
    /// opened.
    /// </summary>
    public void RateApp()
    {
        AboutDialogueDisable();
        aboutOpened = false;
        PlayerPrefs.SetString("AlreadyRated", "yes");
        PlayerPrefs.Save();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.pinballsoccer");

    }
    /// <summary>
    /// Builds an Android ACTION_SEND intent with a plain-text subject and body through
    /// AndroidJavaClass, so it only works on an Android player.
    /// </summary>
    public void ShareGame()
    {
        string subj = "Pinball + Soccer";
        string text = "Pinball + Soccer game\nDownload Google Play:\n" + " https://play.google.com/store/apps/details?id=com.examplestudio.pinballsoccer";
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");

        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subj);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), text);

        // The intent is started from Unity's current activity, which lets the system show its
        // share chooser for plain text.
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObject);
    }

    /// <summary>
    /// Closes the about dialogue, then opens a mailto link with a URL-escaped subject.
    /// </summary>
    public void SendEmail()
    {
        AboutDialogueDisable();
        aboutOpened = false;
        string email = "developer@mail.example";
        string subject = MyEscapeURL("Email about Pinball + Soccer /Please write in English (или на Русском, ve ya Türkçe)/");
        Application.OpenURL("mailto:" + email + "?subject=" + subject);
    }

    string MyEscapeURL(string url)
    {
        return WWW.EscapeURL(url).Replace("+", "%20");
    }
    public void FBbutton()
    {
        AboutDialogueDisable();
        aboutOpened = false;
        Application.OpenURL("https://fb.me/examplestudio");
    }
    public void Devbutton()
    {
        AboutDialogueDisable();
        aboutOpened = false;
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }

    /// <summary>
    /// Closes one layer per press in a fixed order of priority: the rate confirmation, the email
    /// confirmation, then options, rate, about, donate and exit. Closing either confirmation also
    /// closes the rate dialogue and records the day. When nothing is open, the exit dialogue is
    /// opened instead.
    /// </summary>
    public void AndroidBackButton()
    {

        // The two confirmation panels have no tracking flags, so their activeSelf state is checked
        // directly.
        if (rateConfirm.activeSelf)
        {
            rateConfirm.SetActive(false);
            RateDialogueDisable();

        }
        else if (emailConfirm.activeSelf)
        {
            emailConfirm.SetActive(false);
            RateDialogueDisable();

        }
        else if (optionsOpened)
        {
            OptionsDialogueDisable();
        }
        else if (ratedialogueOpened)
        {
            RateDialogueDisable();
        }
        else if (aboutOpened)
        {
            AboutDialogueDisable();
        }
        else if (donatedialogueOpened)
        {
            DonateDialogueDisable();
        }
        else if (exitdialogueOpened)
        {
            ExitDialogueDisable();
        }
        else if (!aboutOpened && !exitdialogueOpened && !optionsOpened && !donatedialogueOpened && !ratedialogueOpened)
        {
            ExitDialogueEnable();

        }

    }
}
