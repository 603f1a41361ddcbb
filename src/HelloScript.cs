/*
 * Drives the pre-match setup panel: Awake restores the saved team name, time slider and difficulty
 * from PlayerPrefs, and Start sets the theme lock icons. ConfirmData is the confirm handler. It
 * stores the name and time, builds the scoreboard title from the saved player type, and closes the
 * panel in favour of the continue button. It then calls SetDifLevel to size and place the door and
 * the GK_limit objects. The static hellocanvasOpen flag and PauseMenuScript.touchtocontinueOpened
 * are flipped together as the panel opens and closes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using ArabicSupport;

public class HelloScript : MonoBehaviour
{
    public Text teamName;
    private string opponentName;
    public static bool hellocanvasOpen = false;
    public Text teamsNameBoard;

    public GameObject HelloCanvas;
    public GameObject clickToContinueButton;
    public Slider DifLevelSlider;
    public Slider TimeSlider;
    public Text difLevelText;
    public InputField teamNameInputField;
    public GameObject door;
    Vector2 doorDim;
    Vector2 doorPos;
    /// <summary>
    /// Set by ConfirmData to the entered name plus a trailing space; being static, it is readable
    /// without a reference to this component.
    /// </summary>
    public static string teamNameText;
    /// <summary>
    /// CheckLocks indexes 0 to 4, so the array must hold at least five entries.
    /// </summary>
    public GameObject[] locks;  //Все замки по цвету
    void Awake()
    {
        langSwitcher.langSwitch();
        HelloCanvas.SetActive(true);
        hellocanvasOpen = true;

        // A saved name goes straight into the input field; with none, the field is selected and
        // clicked so typing can start at once.
        if (PlayerPrefs.HasKey("TeamName"))
        {
            GameObject.Find("teamInputField").GetComponent<InputField>().text = PlayerPrefs.GetString("TeamName");
        }
        else
        {
            EventSystem.current.SetSelectedGameObject(teamNameInputField.gameObject, null);
            teamNameInputField.OnPointerClick(new PointerEventData(EventSystem.current));
        }

        clickToContinueButton.SetActive(false);

        PauseMenuScript.touchtocontinueOpened = false;

        // Defaults to 1 until ConfirmData has saved a value.
        if (PlayerPrefs.HasKey("TimeSliderValue"))
        {
            TimeSlider.value = PlayerPrefs.GetFloat("TimeSliderValue");
        }
        else
        {
            TimeSlider.value = 1;
        }

        // A stored value other than easy, normal or hard leaves the slider and its label as set in
        // the scene.
        if (PlayerPrefs.GetString("difLevel") != null)
        {
            if (PlayerPrefs.GetString("difLevel") == "easy")
            {
                DifLevelSlider.value = 0;
                difLevelText.text = langSwitcher.easy;
            }
            else if (PlayerPrefs.GetString("difLevel") == "normal")
            {
                DifLevelSlider.value = 1;
                difLevelText.text = langSwitcher.normal;
            }
            else if (PlayerPrefs.GetString("difLevel") == "hard")
            {
                DifLevelSlider.value = 2;
                difLevelText.text = langSwitcher.hard;
            }
        }
    }
    void Start()
    {
        CheckLocks();
    }

    /// <summary>
    /// The checks run in sequence and are not exclusive, so the last matching key wins. With
    /// Ninjas_Unlocked set, locks 0 to 2 are hidden and 3 and 4 shown, whatever the earlier keys
    /// say. With no key set to yes, the locks keep their scene state.
    /// </summary>
    public void CheckLocks()
    {
        if (PlayerPrefs.GetString("Pinball_FC_Unlocked") == "yes")
        {
            locks[0].SetActive(false);
            locks[1].SetActive(true);
            locks[2].SetActive(true);
            locks[3].SetActive(true);
            locks[4].SetActive(true);
        }
        if (PlayerPrefs.GetString("NewYearTheme_Unlocked") == "yes")
        {
            locks[0].SetActive(false);
            locks[1].SetActive(false);
            locks[2].SetActive(true);
            locks[3].SetActive(true);
            locks[4].SetActive(true);
        }
        if (PlayerPrefs.GetString("Ninjas_Unlocked") == "yes")
        {
            locks[0].SetActive(false);
            locks[1].SetActive(false);
            locks[2].SetActive(false);
            locks[3].SetActive(true);
            locks[4].SetActive(true);
        }
        if (PlayerPrefs.GetString("Robots_Unlocked") == "yes")
        {
            locks[0].SetActive(false);
            locks[1].SetActive(false);
            locks[2].SetActive(false);
            locks[3].SetActive(false);
            locks[4].SetActive(true);
        }
        if (PlayerPrefs.GetString("Novruz_Unlocked") == "yes")
        {
            locks[0].SetActive(false);
            locks[1].SetActive(false);
            locks[2].SetActive(false);
            locks[3].SetActive(false);
            locks[4].SetActive(false);
        }
    }
    /// <summary>
    /// Maps slider positions 0, 1 and 2 to a smaller, lower door and a narrower GK_limit span as
    /// difficulty rises; for example, hard gives a scale of 0.42 by 0.36 and limits from -5.24 to
    /// -0.53. doorPos.x is never assigned, so the door sits at x 0. The choice is saved and flushed
    /// before the door is moved.
    /// </summary>
    public void SetDifLevel()
    {
        if (DifLevelSlider.value == 0)
        {
            doorDim.x = 0.9f;
            doorDim.y = 0.6f;
            doorPos.y = 6.7f;
            GameObject.Find("GK_limit1").transform.localPosition = new Vector2(-7.96f, 4.16f);
            GameObject.Find("GK_limit2").transform.localPosition = new Vector2(1.98f, 4.16f);
            difLevelText.text = langSwitcher.easy;
            PlayerPrefs.SetString("difLevel", "easy");
        }
        else if (DifLevelSlider.value == 1)
        {
            doorDim.x = 0.63f;
            doorDim.y = 0.5f;
            doorPos.y = 6.46f;
            GameObject.Find("GK_limit1").transform.localPosition = new Vector2(-6.62f, 4.16f);
            GameObject.Find("GK_limit2").transform.localPosition = new Vector2(0.66f, 4.16f);
            difLevelText.text = langSwitcher.normal;
            PlayerPrefs.SetString("difLevel", "normal");
        }
        else if (DifLevelSlider.value == 2)
        {
            doorDim.x = 0.42f;
            doorDim.y = 0.36f;
            doorPos.y = 6.259f;
            GameObject.Find("GK_limit1").transform.localPosition = new Vector2(-5.24f, 4.16f);
            GameObject.Find("GK_limit2").transform.localPosition = new Vector2(-0.53f, 4.16f);
            difLevelText.text = langSwitcher.hard;
            PlayerPrefs.SetString("difLevel", "hard");
        }
        PlayerPrefs.Save();
        door.transform.localScale = doorDim;
        door.transform.localPosition = doorPos;
    }

    /// <summary>
    /// With an empty name nothing is saved and the panel stays open; the welcome toast appears only
    /// on Android.
    /// </summary>
    public void ConfirmData()
    {
        if (teamName.text.Length == 0)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetComponent<ToastMessageScript>().showToastOnUiThread(langSwitcher.welcomeText);
            }
        }
        else
        {
            PlayerPrefs.SetString("TeamName", teamName.text);
            PlayerPrefs.SetFloat("TimeSliderValue", TimeSlider.value);
            PlayerPrefs.Save();
            // If playerType matches none of these, opponentName keeps its previous value, which is
            // null before any match, so the board shows the name followed by a dash.
            if (PlayerPrefs.GetString("playerType") == "streetTeam")
            {
                opponentName = langSwitcher.streetTeam;
            }
            else if (PlayerPrefs.GetString("playerType") == "pinball_FC")
            {
                opponentName = langSwitcher.pFC_TeamName;
            }
            else if (PlayerPrefs.GetString("playerType") == "newYearTheme")
            {
                opponentName = langSwitcher.pFC_TeamName;
            }
            else if (PlayerPrefs.GetString("playerType") == "ninjas")
            {
                opponentName = langSwitcher.Ninjas;
            }
            else if (PlayerPrefs.GetString("playerType") == "robots")
            {
                opponentName = langSwitcher.Robots;
            }
            else if (PlayerPrefs.GetString("playerType") == "novruz_players")
            {
                opponentName = langSwitcher.Novruz_Theme;
            }
            // Example: the name Lions with playerType robots gives the board text "Lions -"
            // followed by the Robots string.
            teamNameText = teamName.text + " ";
            teamsNameBoard.text = teamNameText + "-" + opponentName;
            HelloCanvas.SetActive(false);
            hellocanvasOpen = false;
            clickToContinueButton.SetActive(true);
            PauseMenuScript.touchtocontinueOpened = true;
            // SetDifLevel reapplies the current slider value, so the door and limits match the
            // chosen difficulty when play begins.
            langSwitcher.langSwitch();
            SetDifLevel();
            // Main Camera music starts only when the music setting is exactly "enabled".
            if (PlayerPrefs.GetString("music") == "enabled")
            {
                GameObject.Find("Main Camera").GetComponent<AudioSource>().Play();
            }
        }
    }
}
