/*
 * Loads the Spanish text set, chosen for the code "Spa", by writing each Spanish string into
 * langSwitcher's static fields and replacing the previous language's values. Composite strings
 * reuse values set earlier in the same call: the five unlock hints quote team names and the hard
 * label, and aboutText quotes gameVersionText. That order has to be kept when lines are added or
 * moved.
 */
using UnityEngine;
using UnityEngine.UI;

public class Spanish {
	public Spanish () {
	
	}



	/// <summary>
	/// Plain assignments only, so a repeated call yields the same text.
	/// </summary>
	public static void Switch () {
		langSwitcher.startButtonText = "Jugar !";
		langSwitcher.exitButtonText = "Salida";
		langSwitcher.aboutButtonText = "Acerca";
		langSwitcher.highscoresButtonText = "Puntajes Altos";
		// The toggle labels share the first line and differ only in the short second-line word
		// after \n.
		langSwitcher.soundenable = "Sonido\n AC";
		langSwitcher.sounddisable = "Sonido\n AP";
		langSwitcher.musicenable = "Música\n AC";
		langSwitcher.musicdisable = "Música\n AP";
		langSwitcher.teamask = "1. Nombre del equipo:";
		langSwitcher.teamnamebox = "nombre del equipo";
		langSwitcher.timeask = "2. Duración del partido";
		langSwitcher.minute = "min.";
		// Manual \n breaks keep the control hint to three short lines.
		langSwitcher.helloDialogueTip = "<b>4. Mensaje de ayuda:</b>\nToca lados izquierdo y derecho de\nla pantalla para las aletas de control.";
		langSwitcher.confirm = "Confirmar";
		langSwitcher.back = "Regresa";
		langSwitcher.clicktocontinue = "Toque para Continuar";
		langSwitcher.pause = "Pausa";
		langSwitcher.continuegame = "Reanudar";
		langSwitcher.optionsText = "Ajustes";
		langSwitcher.controlTypeText = "Método de gestión";
		langSwitcher.translateNotification = "Para estos idiomas traducidos utilizando Google Translate";
		langSwitcher.backtomainmenu = "Menú Principal";
		langSwitcher.yes = "Sí";
		langSwitcher.no = "No";
		langSwitcher.exitconfirm = "¿Seguro que quieres salir?";
		langSwitcher.restartconfirm = "Reinicie el juego actual?";
		langSwitcher.mmenuconfirm = "¿Salir al menú principal?";



		// The space padding around each name is carried into the unlock hints.
		langSwitcher.streetTeam = " Equipo de la Calle ";
		langSwitcher.pFC_TeamName = " Pinball-FC ";
		langSwitcher.NYT_Theme = " Tema de la Navidad ";
		langSwitcher.Ninjas = " Ninjas ";
		langSwitcher.Robots = " Robots";
		langSwitcher.Novruz_Theme = " Fiesta Novruz ";


		langSwitcher.recordMessage = "¡Calificación en línea ha resucitado !";
		// This string starts with a space, unlike minute, so "3" + m gives "3 min.".
		langSwitcher.m = " min.";

		langSwitcher.welcomeText = "Dar un nombre a su equipo y haga clic en Confirmar";

		langSwitcher.endgametitle = "Resultados";
		langSwitcher.restartgame = "Reinicia";

		langSwitcher.levelSelect = "Selección del nivel de";
		langSwitcher.golden = "<color=yellow>Gol de oro</color>";
		langSwitcher.gameEnded = "Juego Terminó";

		langSwitcher.difLevel = "3. Grado de dificultad";
		langSwitcher.easy = "Fácil";
		langSwitcher.normal = "Normal";
		langSwitcher.hard = "Difícil";
		
		langSwitcher.nyuButtonText = "OK";

		langSwitcher.likeAsk = "Te gustó este juego ?";
		langSwitcher.rateAsk = "¿Quieres valorar nuestro juego en Google Play?";
		langSwitcher.emailAsk = "¿Quieres informar de los problemas del juego por correo electrónico?";


		// This needs streetTeam and hard from above. Otherwise it would pick up the previous
		// language's words, or empty text on a first call. The int 5 becomes the text "5".
		langSwitcher.notYetUnlocked_pFC = "Es necesario para ganar :\n<color=orange>" + langSwitcher.streetTeam + "</color>\n\nDiferencia de goles :\n<color=orange>" + 5 + "</color>\n\nRequiere 'Nivel de Dificultad': :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_nyTheme = "Es necesario para ganar :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>\n\nDiferencia de goles :\n<color=orange>" + 3 + "</color>\n\nRequiere 'Nivel de Dificultad': :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_ninjas = "Es necesario para ganar :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>\n\nDiferencia de goles :\n<color=orange>" + 3 + "</color>\n\nRequiere 'Nivel de Dificultad': :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_robots = "Es necesario para ganar :\n<color=orange>" + langSwitcher.Ninjas + "</color>\n\nDiferencia de goles :\n<color=orange>" + 3 + "</color>\n\nRequiere 'Nivel de Dificultad': :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_novruz = "Es necesario para ganar :\n<color=orange>" + langSwitcher.Robots + "</color>\n\nDiferencia de goles :\n<color=orange>" + 1 + "</color>\n\nRequiere 'Nivel de Dificultad': :\n<color=orange>" + langSwitcher.hard + "</color>";



		langSwitcher.signInAsk = "Google permitirá a los servicios de juegos? (Se requiere una conexión a Internet)";
		langSwitcher.optionToggleText = "Espectáculo\ncuando se inicia";
		langSwitcher.unlocked = "Desbloqueado";

		langSwitcher.dontShowDonat = "No vuelvas\na mostrar";
		langSwitcher.donateText = "El juego es completamente gratuito, pero puedes hacer un Pago Voluntario para apoyar al autor";
		// The \n splits the button caption onto two lines.
		langSwitcher.yesDonate = "Hacer un\n Pago";
		// A plain second line follows the enlarged bold thanks.
		langSwitcher.thanks = "<size=130><b>¡Muchas gracias!</b></size>\nPOR EL PAGO";
		langSwitcher.maybeLater = "Tal vez en\notro momento  :)";


		// Built from Application.version as captured in langSwitcher.
		langSwitcher.gameVersionText = "<size=45>Versión: " + langSwitcher.gameRealVersion + "</size>";

		// This must follow gameVersionText, which it embeds whole.
		langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>\n" + langSwitcher.gameVersionText + "\n\n\n\n\n\n\n<size=75> <b>Desarrollo, diseño:</b> </size>\n Alex Rowan\n(Example Games)\n\n<size=75> <b>Concepto:</b> </size>\n Alex Rowan,\n Sam Carver\n\n<size=75> <b> Música:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";




	}

}
