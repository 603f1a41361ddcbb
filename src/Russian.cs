/*
 * Loads the Russian text set, chosen by langSwitcher.langSwitch for the code "Rus", by overwriting
 * the shared langSwitcher static strings. Compared with the other shown languages, more of its
 * labels carry manual \n breaks so that long Russian words fit. Later values reuse earlier ones:
 * the unlock hints need the team names and hard, and aboutText needs gameVersionText.
 */
using UnityEngine;
using UnityEngine.UI;

public class Russian {
	public Russian () {
	
	}



	/// <summary>
	/// Each assignment replaces its field outright and nothing is appended, so repeated calls give
	/// identical results.
	/// </summary>
	public static void Switch () {
		langSwitcher.startButtonText = "Играть!";
		langSwitcher.exitButtonText = "Выход";
		langSwitcher.aboutButtonText = "Об Игре";
		langSwitcher.highscoresButtonText = "Рекорды";
		langSwitcher.soundenable = "Звук\n вк.";
		langSwitcher.sounddisable = "Звук\n вык.";
		langSwitcher.musicenable = "Музыка\n вк.";
		langSwitcher.musicdisable = "Музыка\n вык.";
		langSwitcher.teamask = "1. Имя Команды:";
		langSwitcher.teamnamebox = "имя команды";
		langSwitcher.timeask = "2. Длительность игры:";
		langSwitcher.minute = "мин.";
		// The hint is broken by hand into three lines instead of relying on the text component's
		// own wrapping.
		langSwitcher.helloDialogueTip = "<b>4. Управление:</b>\nКоснитесь правую и левую часть\nэкрана для управления рычагами.";
		langSwitcher.confirm = "Подтвердить";
		langSwitcher.back = "Назад";
		langSwitcher.clicktocontinue = "Для продолжения коснитесь сюда";
		langSwitcher.pause = "Пауза";
		langSwitcher.continuegame = "Продолжить";
		langSwitcher.optionsText = "Настройки";
		langSwitcher.controlTypeText = "Способ Управления";
		langSwitcher.translateNotification = "На эти языки перевод выполнен с помощью Google Translate";
		langSwitcher.backtomainmenu = "Главное Меню";
		langSwitcher.yes = "Да";
		langSwitcher.no = "Нет";
		langSwitcher.exitconfirm = "Покинуть Игру?";
		langSwitcher.restartconfirm = "Начать Игру Снова?";
		langSwitcher.mmenuconfirm = "Выйти в\n Главное Меню?";



		// These names are padded with spaces, and the padding is copied into the unlock hints that
		// embed them.
		langSwitcher.streetTeam = " Уличная Команда ";
		langSwitcher.pFC_TeamName = " Пинбол-ФК ";
		langSwitcher.NYT_Theme = " 'Новый Год' ";
		langSwitcher.Ninjas = " Ниндзы ";
		langSwitcher.Robots = " Роботы ";
		langSwitcher.Novruz_Theme = " Праздник Новруз ";


		langSwitcher.recordMessage = "Онлайн рейтинг повысился !";
		// Unlike minute, this string starts with a space, so "3" + m gives "3 мин.".
		langSwitcher.m = " мин.";


		langSwitcher.welcomeText = "Введите имя команды\nи нажмите Подтвердить";

		langSwitcher.endgametitle = "Счет";
		langSwitcher.restartgame = "Начать Снова";

		langSwitcher.levelSelect = "Выбрать Уровень";
		langSwitcher.golden = "<color=yellow>Золотой Гол</color>";
		langSwitcher.gameEnded = "Игра окончена";

		langSwitcher.difLevel = "3. Уровень сложности";
		langSwitcher.easy = "Легкий";
		langSwitcher.normal = "Средний";
		langSwitcher.hard = "Сложный";
		
		langSwitcher.nyuButtonText = "ОК";

		langSwitcher.likeAsk = "Вам понравилась\nИгра ?";
		langSwitcher.rateAsk = "Вы хотите оценить игру\nв Google Play ?";
		langSwitcher.emailAsk = "Вы хотите сообщить о проблеме в игре ?";


		// Reads streetTeam and hard assigned earlier in this call; placed before them, it would
		// show the previous language's words, or nothing on a first call. The int 5 is converted
		// to the text "5".
		langSwitcher.notYetUnlocked_pFC = "Нужно Победить :\n<color=orange>" + langSwitcher.streetTeam + "</color>\n\nНеобходимая разница в счете :\n<color=orange>" + 5 + "</color>\n\nНеобходимый уровень сложности :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_nyTheme = "Нужно Победить :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>\n\nНеобходимая разница в счете :\n<color=orange>" + 3 + "</color>\n\nНеобходимый уровень сложности :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_ninjas = "Нужно Победить :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>\n\nНеобходимая разница в счете :\n<color=orange>" + 3 + "</color>\n\nНеобходимый уровень сложности :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_robots = "Нужно Победить :\n<color=orange>" + langSwitcher.Ninjas + "</color>\n\nНеобходимая разница в счете :\n<color=orange>" + 3 + "</color>\n\nНеобходимый уровень сложности :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_novruz = "Нужно Победить :\n<color=orange>" + langSwitcher.Robots + "</color>\n\nНеобходимая разница в счете :\n<color=orange>" + 1 + "</color>\n\nНеобходимый уровень сложности :\n<color=orange>" + langSwitcher.hard + "</color>";



		// The connection note sits after an empty line, below the service name.
		langSwitcher.signInAsk = "Включить Онлайн\n Сохранение, Рейтинг и Достижения? \n(Google Play Games Services) \n\n(понадобится подключение к интернету)";
		langSwitcher.optionToggleText = "Показать это\nокно при\nзапуске игры";
		langSwitcher.unlocked = "Разблокирована";

		langSwitcher.dontShowDonat = "Не показывать\nснова";
		langSwitcher.donateText = "Игра абсолютно Бесплатная, но вы можете сделать Добровольную Оплату, чтобы поддержать автора";
		langSwitcher.yesDonate = "Сделать\nОплату";
		// A plain second line follows the bold 130-size heading; the Japanese and Korean versions
		// have only the heading.
		langSwitcher.thanks = "<size=130><b>Благодарю Вас!</b></size>\nЗА ОПЛАТУ";
		langSwitcher.maybeLater = "Может быть,\nв другой раз  :)";

		// Built from the version captured at type initialisation.
		langSwitcher.gameVersionText = "<size=45>Версия: " + langSwitcher.gameRealVersion + "</size>";

		// This embeds gameVersionText, so it must follow that line. It alone carries an extra
		// paragraph crediting how the Arabic text was translated and reversed by a plugin.
		langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>\n" + langSwitcher.gameVersionText + "\n\n\n\n\n\n\n<size=75>  <b>Разработчик, Дизайнер:</b> </size>\n Алекс Роуэн\n(Example Games)\n\n<size=75>  <b>Идея:</b> </size>\n Алекс Роуэн,\n Сэм Карвер\n\nНа арабский язык игра переведена с помощью 'Google Translate', затем текст перевернут с помощь плагина 'Arabic Support for Unity' (автор плагина Джон Смит)\n\n<size=75> <b> Музыка:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";




	}

}
