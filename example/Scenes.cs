/*
 * Builds each scene's objects in code. Register hands MainMenu to build index 0 and Game to index
 * 1, and the engine runs the chosen builder when that scene loads. Each builder first creates the
 * objects whose fields need particular wiring and sets those fields. It then calls Fill, which
 * gives every still-null public engine field a new child object. Only after that do Dialog and Put
 * reparent those filled objects and hide the dialogs. The order matters: Put before Fill would
 * meet null fields, and a manual assignment after Fill would leave an extra blank object behind.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Builds the objects that Unity's two scenes would hold, with the components and Inspector
/// values that the scripts need. The tests build their scenes with these same builders.
/// </summary>
public static class Scenes {

	public static void Register () {
		Engine.RegisterScene (0, MainMenu);
		Engine.RegisterScene (1, Game);
	}

	static void MainMenu () {
		new GameObject ("GAMESTARTUP").AddComponent<GAMESTARTUP> ();
		new GameObject ("Main Camera").AddComponent<AudioSource> ();
		// The canvas carries the menu script, so Fill places every dialog and widget of the menu
		// under it.
		GameObject canvas = Tagged ("Canvas", "soundsources");
		canvas.AddComponent<AudioSource> ();
		MainMenuScript m = canvas.AddComponent<MainMenuScript> ();
		Fill (m);
		Dialog (m.ExitDialogue, m.yes, m.no, m.exitConfirm);
		Dialog (m.AboutDialogue, m.aboutText, m.about_back);
		Dialog (m.OptionsDialogue, m.optionsText, m.op_back, m.translateNotification, m.optionToggleText, m.volumeSlider, m.DisableOptionsOnStartUpToggle, m.controlTypeButtonSprite, m.soundLine, m.musicLine);
		Dialog (m.DonateDialogue, m.donateText, m.yesDonate, m.donateMaybeLater, m.dontShowDonat, m.dontShowDonatToggle);
		Dialog (m.ThanksDialogue, m.donateThanks, m.donateThanksOK);
		// rateConfirm and emailConfirm become children of RateDialogue here; the next two calls
		// give them their own children and hide them too.
		Dialog (m.RateDialogue, m.likeAsk, m.likeYes, m.likeNo, m.rateConfirm, m.emailConfirm);
		Dialog (m.rateConfirm, m.rateAsk, m.rateYes, m.RateLater);
		Dialog (m.emailConfirm, m.emailAsk, m.emailYes, m.emailLater);
		Dialog (m.loadingScreen, m.laodingPercent, m.LoadingProgressSlider, m.sliderBall);
	}

	static void Game () {
		GameObject camera = new GameObject ("Main Camera");
		AudioSource music = camera.AddComponent<AudioSource> ();
		camera.AddComponent<GeneralScript> ();
		camera.AddComponent<Google_Achievements> ();
		camera.AddComponent<Google_Leaderboard> ();
		new GameObject ("EventSystem").AddComponent<EventSystem> ();

		GameObject door = Tagged ("DOOR", "soundsources");
		// The goal indicator is made at root level, not under the door.
		door.AddComponent<GoalTrigger> ().goalIndicator = new GameObject ("goal_indicator").AddComponent<Image> ();
		door.AddComponent<AudioSource> ();
		SpriteRenderer doorSprite = door.AddComponent<SpriteRenderer> ();
		GameObject timer = new GameObject ("Timer");
		timer.AddComponent<Timer> ();

		GameObject helloEndParent = new GameObject ("HelloEndParent");
		HelloScript hello = helloEndParent.AddComponent<HelloScript> ();
		GameEnded ended = helloEndParent.AddComponent<GameEnded> ();
		helloEndParent.AddComponent<ToastMessageScript> ();
		// timerText sits on the Timer object itself, beside the Timer script.
		ended.timerText = timer.AddComponent<Text> ();
		ended.bgMusic = music;
		hello.door = door;
		hello.teamNameInputField = new GameObject ("teamInputField").AddComponent<InputField> ();
		// One Text serves as both the input field's label and teamName, so setting the field's
		// text also changes teamName.
		hello.teamName = hello.teamNameInputField.textComponent = Under<Text> ("teamName", hello.teamNameInputField.gameObject);
		// Five root objects named lock1 to lock5, moved under HelloCanvas below once Fill has
		// created it.
		hello.locks = Enumerable.Range (1, 5).Select (i => new GameObject ("lock" + i)).ToArray ();
		Fill (hello);
		Fill (ended);
		Put (hello.HelloCanvas, hello.teamNameInputField, hello.TimeSlider, hello.DifLevelSlider, hello.difLevelText);
		Put (hello.HelloCanvas, hello.locks);
		// Filled objects start active, so these two are hidden here before the scene's first
		// frame.
		hello.clickToContinueButton.SetActive (false);
		ended.endGameDialogue.SetActive (false);
		new GameObject ("GK_limit1");
		new GameObject ("GK_limit2");

		Player_Type_Control_Script players = new GameObject ("PLAYERS").AddComponent<Player_Type_Control_Script> ();
		// Each player is an Animator object with one SpriteRenderer child per named part; parts
		// whose names start with foot also get a Shoot_trigger.
		players.players = new[] {
			Player ("GK", players, "GK_body", "GK_hands_left", "GK_hands_right", "shadow"),
			Player ("player", players, "body", "hands_left", "hands_right", "shadow", "foot_left", "foot_right")
		};
		// Six Image children named tick1 to tick6 under PLAYERS.
		players.ticks = Enumerable.Range (1, 6).Select (i => Under<Image> ("tick" + i, players.gameObject)).ToArray ();
		players.weatherTint = Under<Image> ("weatherTint", players.gameObject);
		AudioSource weatherSound = players.weatherTint.gameObject.AddComponent<AudioSource> ();
		players.thunderScript = Under<Thunder_Script> ("thunderScript", players.gameObject);
		players.tornadoGenerator = Under<ParticleSystem> ("tornadoGenerator", players.gameObject);
		players.tornado = players.tornadoGenerator.gameObject.AddComponent<Tornado> ();
		players.tree = Under<SpriteRenderer> ("tree", players.gameObject).gameObject;
		players.musicSource = music;
		players.door_sprite = doorSprite;
		// The three door tints as 0 to 255 channels: normal, dirty and autumn.
		players.normalDoorColor = new Color32 (255, 255, 255, 255);
		players.dirtyDoorColor = new Color32 (150, 130, 100, 255);
		players.autumnDoorColor = new Color32 (230, 150, 60, 255);
		GameObject car = Tagged ("car", "soundsources");
		Car_hit carHit = car.AddComponent<Car_hit> ();
		carHit.hitSound = car.AddComponent<AudioSource> ();
		carHit.signal = car.AddComponent<AudioSource> ();
		carHit.stopsignal = car.AddComponent<AudioSource> ();
		Fill (carHit);
		players.cars = new[] { car };
		// Runs after the manual assignments, so it creates only what is still null, such as the
		// unlock dialog used next.
		Fill (players);
		Put (players.notYetUnlockedDialogue, players.notYetUnlockedDialogueText);
		players.notYetUnlockedDialogue.SetActive (false);

		GameObject flags = Tagged ("corner_flags", "soundsources");
		flags.AddComponent<AudioSource> ();
		SpriteRenderer offsideSign = new GameObject ("offsideSign").AddComponent<SpriteRenderer> ();
		// Four banners tagged flag go under corner_flags and share one offside sign; a banner with
		// right in its name is flipped on x.
		foreach (string name in new[] { "corner_banner_left_top", "corner_banner_right_top", "corner_banner_left_bottom", "corner_banner_right_bottom" }) {
			GameObject flag = Tagged (name, "flag");
			flag.transform.SetParent (flags.transform);
			flag.AddComponent<Flag_trigger> ().offsideSign = offsideSign;
			flag.AddComponent<SpriteRenderer> ().flipX = name.Contains ("right");
		}
		Tagged ("Ball_Spawner", "soundsources").AddComponent<AudioSource> ();
		new GameObject ("LED_board").AddComponent<LED_board> ().speed = 100;

		PauseMenuScript pause = new GameObject ("PauseMenu").AddComponent<PauseMenuScript> ();
		pause.helloScript = hello;
		pause.weatherSound = weatherSound;
		Fill (pause);
		Dialog (pause.OptionsDialogue, pause.volumeSlider, pause.soundLine, pause.musicLine, pause.controlTypeText, pause.tick_double_touch, pause.tick_single_touch);
		Dialog (pause.ExitDialogue, pause.exitConfirm, pause.exit_yes, pause.exit_no);
		Dialog (pause.RestartDialogue, pause.levelSelectConfirm, pause.restart_yes, pause.restart_no);
		Dialog (pause.MMenuDialogue, pause.mmenuconfirm, pause.mmenu_yes, pause.mmenu_no);
		Dialog (pause.PauseMenuDialogue, pause.pause, pause.continuegame);
	}

	static GameObject Tagged (string name, string tag) {
		GameObject gameObject = new GameObject (name);
		gameObject.tag = tag;
		return gameObject;
	}

	/// <summary>
	/// Makes a child object with the given name under parent and returns its new component of type
	/// T; Fill also calls this through reflection.
	/// </summary>
	static T Under<T> (string name, GameObject parent) where T : Component {
		GameObject gameObject = new GameObject (name);
		gameObject.transform.SetParent (parent.transform);
		return gameObject.AddComponent<T> ();
	}

	/// <summary>
	/// Returns the player object, created under the object that holds parent.
	/// </summary>
	static GameObject Player (string name, Component parent, params string[] parts) {
		GameObject player = Under<Animator> (name, parent.gameObject).gameObject;
		foreach (string part in parts) {
			GameObject child = Under<SpriteRenderer> (part, player).gameObject;
			if (part.StartsWith ("foot"))
				child.AddComponent<Shoot_trigger> ();
		}
		return player;
	}

	// Fills each public engine field left null with a new object named after the field, under
	// the script's object: a blank placeholder for a Sprite or an AudioClip.
	static void Fill (MonoBehaviour script) {
		// Takes only instance, non-array fields whose type lives in a UnityEngine namespace and
		// whose value is null; value-type fields such as Color box to a non-null value and are
		// left alone.
		foreach (FieldInfo field in script.GetType ().GetFields ().Where (f => !f.IsStatic && !f.FieldType.IsArray && (f.FieldType.Namespace ?? "").StartsWith ("UnityEngine") && f.GetValue (script) == null)) {
			object value;
			// GameObject and Transform fields get a new child object named after the field; other
			// Component fields get such a child carrying that component, through Under made
			// generic by reflection.
			if (field.FieldType == typeof(GameObject) || field.FieldType == typeof(Transform)) {
				GameObject gameObject = new GameObject (field.Name);
				gameObject.transform.SetParent (script.transform);
				value = field.FieldType == typeof(Transform) ? (object)gameObject.transform : gameObject;
			} else if (typeof(Component).IsAssignableFrom (field.FieldType))
				value = typeof(Scenes).GetMethod ("Under", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod (field.FieldType).Invoke (null, new object[] { field.Name, script.gameObject });
			else {
				// Other engine types, such as Sprite or AudioClip, come from their parameterless
				// constructor, named after the field, with no object in the hierarchy.
				value = System.Activator.CreateInstance (field.FieldType);
				((Object)value).name = field.Name;
			}
			field.SetValue (script, value);
		}
	}

	// A dialog that starts closed, holding its texts and controls.
	static void Dialog (GameObject dialog, params Object[] children) {
		// Children are moved in before the dialog is deactivated, so they are hidden with it.
		Put (dialog, children);
		dialog.SetActive (false);
	}

	static void Put (GameObject parent, params Object[] children) {
		// A component moves its whole object, since only transforms have parents.
		foreach (Object child in children)
			(child is GameObject ? ((GameObject)child).transform : ((Component)child).transform).SetParent (parent.transform);
	}
}
