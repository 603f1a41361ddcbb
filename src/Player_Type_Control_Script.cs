/*
 * Applies one of six team themes to the match scene and remembers the choice in PlayerPrefs under
 * the key "playerType". Awake first rewrites two older stored names and grants one unlock. Start
 * then reads the stored name, maps it to a number from 1 to 6 and passes it to OpponentSwitch.
 * OpponentSwitch checks the theme's unlock flag, except for theme 1, which needs none. It then
 * swaps background, weather particles, ambient and music clips, shoot sound, scenery, selection
 * ticks and every player's sprites, and writes static fields on Shoot_trigger, Tornado,
 * GeneralScript and PauseMenuScript. A locked theme instead opens a dialogue, which nyuDisable
 * closes.
 */
using UnityEngine;
using UnityEngine.UI;
public class Player_Type_Control_Script : MonoBehaviour {

	/// <summary>
	/// Each entry is either the goalkeeper, recognised only by the exact object name "GK", or an
	/// outfield player. OpponentSwitch needs an Animator on every entry and restyles its child
	/// SpriteRenderers by object name.
	/// </summary>
	public GameObject[] players;
	/// <summary>
	/// Eight sprites per theme, chosen by the prefixes STT, PFC, NYT, NIN and NOV for themes 1, 2,
	/// 3, 4 and 6. Theme 5 uses the ROB set, which has no foot sprites because its feet are set to
	/// null.
	/// </summary>
	public Sprite STT_PlayerSprite;
	public Sprite STT_GKSprite;
	public Sprite STT_LeftHandSprite;
	public Sprite STT_RightHandSprite;
	public Sprite STT_LeftHandGKSprite;
	public Sprite STT_RightHandGKSprite;
	public Sprite STT_LeftFootSprite;
	public Sprite STT_RightFootSprite;
	public Sprite PFC_PlayerSprite;
	public Sprite PFC_GKSprite;
	public Sprite PFC_LeftHandSprite;
	public Sprite PFC_RightHandSprite;
	public Sprite PFC_LeftHandGKSprite;
	public Sprite PFC_RightHandGKSprite;
	public Sprite PFC_LeftFootSprite;
	public Sprite PFC_RightFootSprite;
	public Sprite NYT_PlayerSprite;
	public Sprite NYT_GKSprite;
	public Sprite NYT_LeftHandSprite;
	public Sprite NYT_RightHandSprite;
	public Sprite NYT_LeftHandGKSprite;
	public Sprite NYT_RightHandGKSprite;
	public Sprite NYT_LeftFootSprite;
	public Sprite NYT_RightFootSprite;
	public Sprite NIN_PlayerSprite;
	public Sprite NIN_GKSprite;
	public Sprite NIN_LeftHandSprite;
	public Sprite NIN_RightHandSprite;
	public Sprite NIN_LeftHandGKSprite;
	public Sprite NIN_RightHandGKSprite;
	public Sprite NIN_LeftFootSprite;
	public Sprite NIN_RightFootSprite;
	public Sprite ROB_PlayerSprite;
	public Sprite ROB_GKSprite;
	public Sprite ROB_LeftHandSprite;
	public Sprite ROB_RightHandSprite;
	public Sprite ROB_LeftHandGKSprite;
	public Sprite ROB_RightHandGKSprite;
	public Sprite NOV_PlayerSprite;
	public Sprite NOV_GKSprite;
	public Sprite NOV_LeftHandSprite;
	public Sprite NOV_RightHandSprite;
	public Sprite NOV_LeftHandGKSprite;
	public Sprite NOV_RightHandGKSprite;
	public Sprite NOV_LeftFootSprite;
	public Sprite NOV_RightFootSprite;
	/// <summary>
	/// Shared by all six themes: each case puts it on renderers whose object is named "shadow".
	/// </summary>
	public Sprite ShadowSprite;

	/// <summary>
	/// Receives dirtyBG for theme 1, normalBG for 2, snowBG for 3, fallBG for 4, cityBG for 5 and
	/// novruzBG for 6.
	/// </summary>
	public SpriteRenderer bg_sprite;
	public Sprite normalBG;
	public Sprite dirtyBG;
	public Sprite snowBG;
	public Sprite fallBG;
	public Sprite cityBG;
	public Sprite novruzBG;

	public SpriteRenderer door_sprite;
	/// <summary>
	/// normalDoorColor serves themes 2, 3, 5 and 6; dirtyDoorColor is used only by theme 1 and
	/// autumnDoorColor only by theme 4.
	/// </summary>
	public Color32 normalDoorColor;
	public Color32 dirtyDoorColor;
	public Color32 autumnDoorColor;

	/// <summary>
	/// These ambient clips go on the AudioSource fetched from the weatherTint object, not on a
	/// source of their own.
	/// </summary>
	public AudioClip rain;
	public AudioClip sunny;
	public AudioClip wind;
	public AudioClip city_sounds;
	public AudioClip novruz_sounds;

	/// <summary>
	/// Music volume differs by theme: 0.3 for themes 1 to 3, 0.7 for 4, 0.24 for 5 and 0.6 for 6.
	/// </summary>
	public AudioSource musicSource;
	public AudioClip newYear;
	public AudioClip mainMusic;
	public AudioClip ninjaMusic;
	public AudioClip PFC_Music;
	public AudioClip rob_Music;
	public AudioClip novruz_Music;



	/// <summary>
	/// Rain plays only in theme 1, snow only in theme 3, and leaves plus tornado only in theme 4.
	/// Each case stops the generators it does not use, so only the current theme's effects keep
	/// running.
	/// </summary>
	public ParticleSystem rainGenerator;
	public ParticleSystem snowGenerator;
	public ParticleSystem leafGenerator;
	public ParticleSystem tornadoGenerator;

	public SpriteRenderer sunShine;

	public GameObject NY_Lights;

	/// <summary>
	/// The Image is shown only in theme 1. Its GameObject must also carry the AudioSource that
	/// every case reaches through GetComponent, or those calls throw.
	/// </summary>
	public Image weatherTint;

	/// <summary>
	/// Enabled only in theme 1; every other theme switches it off.
	/// </summary>
	public Thunder_Script thunderScript;
	public Tornado tornado;

	/// <summary>
	/// Gets the robot clip at volume 0.2 in theme 5 and the normal clip at volume 1 in every other
	/// theme.
	/// </summary>
	public AudioSource shootSound;
	public AudioClip normalShootSound;
	public AudioClip robotShootSound;


	/// <summary>
	/// Shown when a locked theme is picked and hidden again by nyuDisable.
	/// </summary>
	public GameObject notYetUnlockedDialogue;
	public Text notYetUnlockedDialogueText;


	/// <summary>
	/// A tick is lit when its object name contains the theme number as text. The names therefore
	/// need one distinct digit per theme: a name holding "12" would light for both 1 and 2.
	/// </summary>
	public Image[] ticks;

	/// <summary>
	/// Shown per theme: yolka and snowMan only in 3, cars and trash only in 5, tree in 5 and 6,
	/// tongal and novruz_elements only in 6.
	/// </summary>
	public GameObject yolka;
	public GameObject snowMan;
	public GameObject[] cars;
	public GameObject tree;
	public GameObject trash;
	public GameObject tongal;
	public GameObject novruz_elements;



	/// <summary>
	/// Runs before Start, so these rewrites are in place when Start reads "playerType". A
	/// "HumansUnlocked" value of "yes" also sets "Pinball_FC_Unlocked". The stored names "human"
	/// and "zombie" become "pinball_FC" and "streetTeam"; any other value passes through unchanged.
	/// </summary>
	void Awake(){
		if (PlayerPrefs.GetString ("HumansUnlocked") == "yes") {
			PlayerPrefs.SetString ("Pinball_FC_Unlocked", "yes");
			PlayerPrefs.Save ();
		}
		if (PlayerPrefs.GetString ("playerType") == "human") {
			PlayerPrefs.SetString ("playerType", "pinball_FC");
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetString ("playerType") == "zombie") {
			PlayerPrefs.SetString ("playerType", "streetTeam");
			PlayerPrefs.Save ();
		}
	}

	void Start () {
		
		// A first run, with no stored choice, falls back to "streetTeam", which is theme 1 and
		// needs no unlock.
		if (PlayerPrefs.HasKey ("playerType") == false) {
			PlayerPrefs.SetString ("playerType", "streetTeam");
			PlayerPrefs.Save ();
		}

		// For example, a stored "ninjas" maps to 4, so OpponentSwitch(4) runs the tornado setup
		// and applies the NIN sprites.
		switch (PlayerPrefs.GetString ("playerType")) {
		case "streetTeam":
			OpponentSwitch (1);
			break;
		case "pinball_FC":
			OpponentSwitch (2);
			break;
		case "newYearTheme":
			OpponentSwitch (3);
			break;
		case "ninjas":
			OpponentSwitch (4);
			break;
		case "robots":
			OpponentSwitch (5);
			break;
		case "novruz_players":
			OpponentSwitch (6);
			break;
		// An unknown stored name applies no theme and leaves the scene as it was set up in the
		// editor.
		default:
			break;
		}

	}

	/// <summary>
	/// Takes a theme number from 1 to 6; any other number matches no case and changes nothing.
	/// Themes 2 to 6 first need their own unlock key to equal "yes" exactly. On success the number
	/// goes to GeneralScript.playerType and the name to PlayerPrefs, then the scene is restyled. On
	/// a locked theme only the dialogue opens, and the earlier theme stays.
	/// </summary>
	public void OpponentSwitch(int playerType){
		
		switch (playerType){
			case 1:
				GeneralScript.playerType = playerType;
				PlayerPrefs.SetString ("playerType", "streetTeam");

			// This case sets only the hit cap. maxShootPower is never assigned here, so it keeps
			// whatever an earlier call or another script left in it.
			Shoot_trigger.maxPlayerHitPower=300000;
			weatherTint.GetComponent<AudioSource> ().clip = rain;
			weatherTint.GetComponent<AudioSource> ().volume = 0.5f;
			weatherTint.enabled= true;
			sunShine.enabled = false;
			NY_Lights.SetActive (false);

			rainGenerator.Play();
			snowGenerator.Stop();
			leafGenerator.Stop();
			tornadoGenerator.Stop();

			musicSource.clip = mainMusic;
			musicSource.volume = 0.3f;

			shootSound.clip = normalShootSound;
			shootSound.volume = 1;

			// Impulse shooting stays off in every theme except 5.
			Shoot_trigger.impulseShootEnableBool = false;
			bg_sprite.sprite = dirtyBG;
			door_sprite.color = dirtyDoorColor;

			thunderScript.enabled = true;



			// Each case sets every scenery object on or off, so nothing from the previous theme
			// stays visible.
			yolka.SetActive (false);
			snowMan.SetActive (false);
			Tornado.tornadoStaticBool = false;
			// Every element of cars must be non-null, or SetActive throws partway through the
			// restyle.
			foreach (GameObject car in cars ) {
				car.SetActive (false);				
			}
			tree.SetActive (false);
			trash.SetActive (false);
			tongal.SetActive (false);
			novruz_elements.SetActive (false);


			// With playerType 1 the loop searches each tick name for "1", lights the matching
			// ticks and turns off all others.
			for(int i=0;i<ticks.Length;i++){
				if(ticks[i].name.Contains(playerType.ToString())){
					ticks[i].enabled = true;
				}else{
					ticks[i].enabled = false;
				}
			}

			// Theme 1 sets the Animator integer to 1 and every other theme sets it to 2. The
			// animator alone can only tell theme 1 from the rest; the sprites below carry the
			// other differences.
			foreach (GameObject player in players ) {
				if (player.name == "GK") {
					player.GetComponent<Animator> ().SetInteger ("GK", 1);
				} else {
					player.GetComponent<Animator> ().SetInteger ("player", 1);
				}
				// GetComponentsInChildren also returns a renderer on the player object itself. By
				// default it skips inactive children, so a part hidden now keeps the previous
				// theme's sprite. Renderers whose object name matches no case are left unchanged.
				foreach (SpriteRenderer sr in player.GetComponentsInChildren<SpriteRenderer> ()) {
					switch (sr.gameObject.name) {
						case "shadow":
							sr.sprite = ShadowSprite;
							break;
						case "foot_left":
							sr.sprite = STT_LeftFootSprite;
							// Theme 1 turns the feet's Shoot_trigger off and every other theme
							// turns it on. Each foot must carry one, or GetComponent returns null
							// and the assignment throws.
							sr.gameObject.GetComponent<Shoot_trigger> ().enabled = false;
							break;
						case "foot_right":
							sr.sprite = STT_RightFootSprite;
							sr.gameObject.GetComponent<Shoot_trigger> ().enabled = false;
							break;
						case "hands_right":
							sr.sprite = STT_RightHandSprite;
							break;
						case "hands_left":
							sr.sprite = STT_LeftHandSprite;
							break;
						case "GK_hands_right":
							sr.sprite = STT_RightHandGKSprite;
							break;
						case "GK_hands_left":
							sr.sprite = STT_LeftHandGKSprite;
							break;
						case "GK_body":
							sr.sprite = STT_GKSprite;
							break;
						case "body":
							sr.sprite = STT_PlayerSprite;
							break;
					}
				}
			}



				break;
			case 2:
				// The key must hold exactly "yes". Awake also sets it for saves that have
				// "HumansUnlocked".
				if (PlayerPrefs.GetString ("Pinball_FC_Unlocked") == "yes") {
					GeneralScript.playerType = playerType;
					PlayerPrefs.SetString ("playerType", "pinball_FC");

					// This and each later unlocked theme set both the hit cap and the shoot cap.
					Shoot_trigger.maxPlayerHitPower=200000;
					Shoot_trigger.maxShootPower = 8000;
					weatherTint.GetComponent<AudioSource> ().clip = sunny;
					weatherTint.GetComponent<AudioSource> ().volume = 0.5f;
					weatherTint.enabled = false;
					sunShine.enabled = true;
					NY_Lights.SetActive (false);

					rainGenerator.Stop();
					snowGenerator.Stop();
					leafGenerator.Stop();
					tornadoGenerator.Stop();
					
					musicSource.clip = PFC_Music;
					musicSource.volume = 0.3f;

					shootSound.clip = normalShootSound;
					shootSound.volume = 1;

					Shoot_trigger.impulseShootEnableBool = false;
					bg_sprite.sprite = normalBG;
					door_sprite.color = normalDoorColor;

					thunderScript.enabled = false;



					yolka.SetActive (false);
					snowMan.SetActive (false);
					Tornado.tornadoStaticBool = false;
					foreach (GameObject car in cars ) {
						car.SetActive (false);				
					}
					tree.SetActive (false);
					trash.SetActive (false);
					tongal.SetActive (false);
					novruz_elements.SetActive (false);


					for(int i=0;i<ticks.Length;i++){
						if(ticks[i].name.Contains(playerType.ToString())){
							ticks[i].enabled = true;
						}else{
							ticks[i].enabled = false;
						}
					}

					foreach (GameObject player in players ) {
						if (player.name == "GK") {
							player.GetComponent<Animator> ().SetInteger ("GK", 2);
						} else {
							player.GetComponent<Animator> ().SetInteger ("player", 2);
						}
						foreach (SpriteRenderer sr in player.GetComponentsInChildren<SpriteRenderer> ()) {
							switch (sr.gameObject.name) {
								case "shadow":
									sr.sprite = ShadowSprite;
									break;
								case "foot_left":
									sr.sprite = PFC_LeftFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "foot_right":
									sr.sprite = PFC_RightFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "hands_right":
									sr.sprite = PFC_RightHandSprite;
									break;
								case "hands_left":
									sr.sprite = PFC_LeftHandSprite;
									break;
								case "GK_hands_right":
									sr.sprite = PFC_RightHandGKSprite;
									break;
								case "GK_hands_left":
									sr.sprite = PFC_LeftHandGKSprite;
									break;
								case "GK_body":
									sr.sprite = PFC_GKSprite;
									break;
								case "body":
									sr.sprite = PFC_PlayerSprite;
									break;
							}
						}
					}

				} else {
					// Nothing else in the scene changes, so the earlier theme remains. The flag
					// tells PauseMenuScript that the dialogue is open until nyuDisable clears it.
					notYetUnlockedDialogue.SetActive (true);
					notYetUnlockedDialogueText.text = langSwitcher.notYetUnlocked_pFC;
					PauseMenuScript.notYetUnlockedDialogueOpened = true;
				}
			// Runs on both paths; on the locked path it saves values that did not change.
			PlayerPrefs.Save ();
				break;
			case 3:
				if (PlayerPrefs.GetString ("NewYearTheme_Unlocked") == "yes") {
					GeneralScript.playerType = playerType;
					PlayerPrefs.SetString ("playerType", "newYearTheme");

					Shoot_trigger.maxPlayerHitPower=230000;
					Shoot_trigger.maxShootPower = 8500;
					// The ambient clip is only muted here, not replaced, so the previous theme's
					// clip stays assigned at volume 0.
					weatherTint.GetComponent<AudioSource> ().volume = 0;
					weatherTint.enabled = false;
					sunShine.enabled = false;
					// The New Year lights are turned on only in this theme.
					NY_Lights.SetActive (true);

					rainGenerator.Stop();
					snowGenerator.Play();
					leafGenerator.Stop();
					tornadoGenerator.Stop();
					
					musicSource.clip = newYear;
					musicSource.volume = 0.3f;

					shootSound.clip = normalShootSound;
					shootSound.volume = 1;

					Shoot_trigger.impulseShootEnableBool = false;
					bg_sprite.sprite = snowBG;
					door_sprite.color = normalDoorColor;

					thunderScript.enabled = false;



					// Shown only in this theme; all other cases hide them.
					yolka.SetActive (true);
					snowMan.SetActive (true);
					Tornado.tornadoStaticBool = false;
					foreach (GameObject car in cars ) {
						car.SetActive (false);				
					}
					tree.SetActive (false);
					trash.SetActive (false);
					tongal.SetActive (false);
					novruz_elements.SetActive (false);


					for(int i=0;i<ticks.Length;i++){
						if(ticks[i].name.Contains(playerType.ToString())){
							ticks[i].enabled = true;
						}else{
							ticks[i].enabled = false;
						}
					}

					foreach (GameObject player in players ) {
						if (player.name == "GK") {
							player.GetComponent<Animator> ().SetInteger ("GK", 2);
						} else {
							player.GetComponent<Animator> ().SetInteger ("player", 2);
						}
						foreach (SpriteRenderer sr in player.GetComponentsInChildren<SpriteRenderer> ()) {
							switch (sr.gameObject.name) {
								case "shadow":
									sr.sprite = ShadowSprite;
									break;
								case "foot_left":
									sr.sprite = NYT_LeftFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "foot_right":
									sr.sprite = NYT_RightFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "hands_right":
									sr.sprite = NYT_RightHandSprite;
									break;
								case "hands_left":
									sr.sprite = NYT_LeftHandSprite;
									break;
								case "GK_hands_right":
									sr.sprite = NYT_RightHandGKSprite;
									break;
								case "GK_hands_left":
									sr.sprite = NYT_LeftHandGKSprite;
									break;
								case "GK_body":
									sr.sprite = NYT_GKSprite;
									break;
								case "body":
									sr.sprite = NYT_PlayerSprite;
									break;
							}
						}
					}



				} else {
					notYetUnlockedDialogue.SetActive (true);
					notYetUnlockedDialogueText.text = langSwitcher.notYetUnlocked_nyTheme;
					PauseMenuScript.notYetUnlockedDialogueOpened = true;
				}
			PlayerPrefs.Save ();
				break;
			case 4:
				if (PlayerPrefs.GetString ("Ninjas_Unlocked") == "yes") {
					GeneralScript.playerType = playerType;
					PlayerPrefs.SetString ("playerType", "ninjas");

					Shoot_trigger.maxPlayerHitPower=250000;
					Shoot_trigger.maxShootPower = 8500;										
					// Wind pairs with the leaf and tornado generators started below.
					weatherTint.GetComponent<AudioSource> ().clip = wind;
					weatherTint.GetComponent<AudioSource> ().volume = 0.5f;
					weatherTint.enabled = false;
					sunShine.enabled = false;
					NY_Lights.SetActive (false);

					rainGenerator.Stop();
					snowGenerator.Stop();
					leafGenerator.Play();
					tornadoGenerator.Play();
					
					musicSource.clip = ninjaMusic;
					musicSource.volume = 0.7f;

					shootSound.clip = normalShootSound;
					shootSound.volume = 1;

					Shoot_trigger.impulseShootEnableBool = false;
					bg_sprite.sprite = fallBG;
					door_sprite.color = autumnDoorColor;

					thunderScript.enabled = false;



					yolka.SetActive (false);
					snowMan.SetActive (false);
					// Raised only in this theme; every other theme sets it back to false.
					Tornado.tornadoStaticBool = true;
					// The repeat interval is picked once per call. Random.Range with ints excludes
					// the upper bound, so it is 15 to 19 seconds and then stays fixed. The first
					// call fires at once, after 0 seconds. Each selection of this theme replaces
					// the repeat started before on the same object.
					tornado.CancelInvoke ("TornadoMethod");
					tornado.InvokeRepeating ("TornadoMethod", 0f, Random.Range (15, 20));
					foreach (GameObject car in cars ) {
						car.SetActive (false);				
					}
					tree.SetActive (false);
					trash.SetActive (false);
					tongal.SetActive (false);
					novruz_elements.SetActive (false);

					for(int i=0;i<ticks.Length;i++){
						if(ticks[i].name.Contains(playerType.ToString())){
							ticks[i].enabled = true;
						}else{
							ticks[i].enabled = false;
						}
					}

					foreach (GameObject player in players ) {
						if (player.name == "GK") {
							player.GetComponent<Animator> ().SetInteger ("GK", 2);
						} else {
							player.GetComponent<Animator> ().SetInteger ("player", 2);
						}
						foreach (SpriteRenderer sr in player.GetComponentsInChildren<SpriteRenderer> ()) {
							switch (sr.gameObject.name) {
								case "shadow":
									sr.sprite = ShadowSprite;
									break;
								case "foot_left":
									sr.sprite = NIN_LeftFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "foot_right":
									sr.sprite = NIN_RightFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "hands_right":
									sr.sprite = NIN_RightHandSprite;
									break;
								case "hands_left":
									sr.sprite = NIN_LeftHandSprite;
									break;
								case "GK_hands_right":
									sr.sprite = NIN_RightHandGKSprite;
									break;
								case "GK_hands_left":
									sr.sprite = NIN_LeftHandGKSprite;
									break;
								case "GK_body":
									sr.sprite = NIN_GKSprite;
									break;
								case "body":
									sr.sprite = NIN_PlayerSprite;
									break;
							}
						}
					}



				} else {
					notYetUnlockedDialogue.SetActive (true);
					notYetUnlockedDialogueText.text = langSwitcher.notYetUnlocked_ninjas;
					PauseMenuScript.notYetUnlockedDialogueOpened = true;
				}
			PlayerPrefs.Save ();
				break;
			case 5:
				if (PlayerPrefs.GetString ("Robots_Unlocked") == "yes") {
					GeneralScript.playerType = playerType;
					PlayerPrefs.SetString ("playerType", "robots");

					// Theme 5's caps: 20000 for player hits and 9000 for shots.
					Shoot_trigger.maxPlayerHitPower=20000;
					Shoot_trigger.maxShootPower = 9000;							
					weatherTint.GetComponent<AudioSource> ().clip = city_sounds;
					weatherTint.GetComponent<AudioSource> ().volume = 0.5f;
					weatherTint.enabled = false;
					sunShine.enabled = false;
					NY_Lights.SetActive (false);

					rainGenerator.Stop();
					snowGenerator.Stop();
					leafGenerator.Stop();
					tornadoGenerator.Stop();
					
					musicSource.clip = rob_Music;
					musicSource.volume = 0.24f;

					shootSound.clip = robotShootSound;
					shootSound.volume = 0.2f;				

					// The only theme that turns impulse shooting on.
					Shoot_trigger.impulseShootEnableBool = true;					
					bg_sprite.sprite = cityBG;
					door_sprite.color = normalDoorColor;					

					thunderScript.enabled = false;

					

					yolka.SetActive (false);
					snowMan.SetActive (false);
					Tornado.tornadoStaticBool = false;
					foreach (GameObject car in cars ) {
						// Cars are shown only in this theme.
						car.SetActive (true);				
					}
					tree.SetActive (true);
					// Theme 6 tints this same tree, so white is set to clear that tint.
					tree.GetComponent<SpriteRenderer> ().color = Color.white;
					trash.SetActive (true);
					tongal.SetActive (false);
					novruz_elements.SetActive (false);


					for(int i=0;i<ticks.Length;i++){
						if(ticks[i].name.Contains(playerType.ToString())){
							ticks[i].enabled = true;
						}else{
							ticks[i].enabled = false;
						}
					}

					foreach (GameObject player in players ) {
						if (player.name == "GK") {
							player.GetComponent<Animator> ().SetInteger ("GK", 2);
						} else {
							player.GetComponent<Animator> ().SetInteger ("player", 2);
						}
						foreach (SpriteRenderer sr in player.GetComponentsInChildren<SpriteRenderer> ()) {
							switch (sr.gameObject.name) {
								case "shadow":
									sr.sprite = ShadowSprite;
									break;
								case "foot_left":
									// The feet show no sprite in this theme, but their
									// Shoot_trigger components are still enabled.
									sr.sprite = null;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "foot_right":
									sr.sprite = null;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "hands_right":
									sr.sprite = ROB_RightHandSprite;
									break;
								case "hands_left":
									sr.sprite = ROB_LeftHandSprite;
									break;
								case "GK_hands_right":
									sr.sprite = ROB_RightHandGKSprite;
									break;
								case "GK_hands_left":
									sr.sprite = ROB_LeftHandGKSprite;
									break;
								case "GK_body":
									sr.sprite = ROB_GKSprite;
									break;
								case "body":
									sr.sprite = ROB_PlayerSprite;
									break;
							}
						}
					}



				} else {
					notYetUnlockedDialogue.SetActive (true);
					notYetUnlockedDialogueText.text = langSwitcher.notYetUnlocked_robots;
					PauseMenuScript.notYetUnlockedDialogueOpened = true;
				}
			PlayerPrefs.Save ();
				break;
			case 6:
			// Same structure as the other unlockable cases, gated by the "Novruz_Unlocked" key.
			if (PlayerPrefs.GetString ("Novruz_Unlocked") == "yes") {
				GeneralScript.playerType = playerType;
				PlayerPrefs.SetString ("playerType", "novruz_players");

					Shoot_trigger.maxPlayerHitPower=300000;
					Shoot_trigger.maxShootPower = 6500;			
					weatherTint.GetComponent<AudioSource> ().clip = novruz_sounds;
					// The ambient source is louder here, 0.7 against 0.5, for the festival sounds.
					weatherTint.GetComponent<AudioSource> ().volume = 0.7f;
					weatherTint.enabled = false;
					sunShine.enabled = false;
					NY_Lights.SetActive (false);

					rainGenerator.Stop();
					snowGenerator.Stop();
					leafGenerator.Stop();
					tornadoGenerator.Stop();
					
					musicSource.clip = novruz_Music;
					musicSource.volume = 0.6f;

					shootSound.clip = normalShootSound;
					shootSound.volume = 1;

					Shoot_trigger.impulseShootEnableBool = false;					
					bg_sprite.sprite = novruzBG;
					door_sprite.color = normalDoorColor;					


					thunderScript.enabled = false;



					yolka.SetActive (false);
					snowMan.SetActive (false);
					Tornado.tornadoStaticBool = false;
					foreach (GameObject car in cars ) {
						car.SetActive (false);				
					}
					tree.SetActive (true);
					// Opaque tint multiplied into the tree sprite. It persists until theme 5
					// resets it to white, since the other themes only hide the tree.
					tree.GetComponent<SpriteRenderer> ().color = new Color32 (155, 229, 200, 255);
					trash.SetActive (false);
					// tongal and novruz_elements appear only in this theme.
					tongal.SetActive (true);
					novruz_elements.SetActive (true);


					for(int i=0;i<ticks.Length;i++){
						if(ticks[i].name.Contains(playerType.ToString())){
							ticks[i].enabled = true;
						}else{
							ticks[i].enabled = false;
						}
					}

					foreach (GameObject player in players ) {
						if (player.name == "GK") {
							player.GetComponent<Animator> ().SetInteger ("GK", 2);
						} else {
							player.GetComponent<Animator> ().SetInteger ("player", 2);
						}
						foreach (SpriteRenderer sr in player.GetComponentsInChildren<SpriteRenderer> ()) {
							switch (sr.gameObject.name) {
								case "shadow":
									sr.sprite = ShadowSprite;
									break;
								case "foot_left":
									sr.sprite = NOV_LeftFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "foot_right":
									sr.sprite = NOV_RightFootSprite;
									sr.gameObject.GetComponent<Shoot_trigger> ().enabled = true;
									break;
								case "hands_right":
									sr.sprite = NOV_RightHandSprite;
									break;
								case "hands_left":
									sr.sprite = NOV_LeftHandSprite;
									break;
								case "GK_hands_right":
									sr.sprite = NOV_RightHandGKSprite;
									break;
								case "GK_hands_left":
									sr.sprite = NOV_LeftHandGKSprite;
									break;
								case "GK_body":
									sr.sprite = NOV_GKSprite;
									break;
								case "body":
									sr.sprite = NOV_PlayerSprite;
									break;
							}
						}
					}
				

				} else {
					notYetUnlockedDialogue.SetActive (true);
					notYetUnlockedDialogueText.text = langSwitcher.notYetUnlocked_novruz;
					PauseMenuScript.notYetUnlockedDialogueOpened = true;
				}
				// Runs whether or not the theme was unlocked, like the saves in cases 2 to 5.
				PlayerPrefs.Save ();
				break;
		}			
	}

	/// <summary>
	/// Closes the locked-theme dialogue and clears the static flag set when it opened. It does not
	/// apply or restore any theme.
	/// </summary>
	public void nyuDisable(){
		notYetUnlockedDialogue.SetActive (false);
		PauseMenuScript.notYetUnlockedDialogueOpened = false;
	}


}
