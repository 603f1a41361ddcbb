/*
 * Fills the shared static text fields on langSwitcher with English strings, so any UI reading
 * those fields afterwards shows English. Every value is a literal or a concatenation with inline
 * Unity rich-text tags and \n breaks. The unlock hints and the about text read fields set earlier
 * in the same method, such as the team names, hard and gameVersionText. They also read gameName
 * and gameRealVersion, which this method never writes, so those must be filled before Switch runs.
 */
using UnityEngine;

public class English {

    /// <summary>
    /// It assigns rather than appends, so calling it after another language's Switch replaces every
    /// field it sets.
    /// </summary>
    public static void Switch()
    {        
        langSwitcher.startButtonText = "Start !";
        langSwitcher.exitButtonText = "Exit";
        langSwitcher.aboutButtonText = "About";
        langSwitcher.highscoresButtonText = "High Scores";
        // The sound and music labels break after the noun, giving two lines such as "Sound" and "
        // is ON".
        langSwitcher.soundenable = "Sound\n is ON";
        langSwitcher.sounddisable = "Sound\n is OFF";
        langSwitcher.musicenable = "Music\n is ON";
        langSwitcher.musicdisable = "Music\n is OFF";
        // teamask, timeask, difLevel and helloDialogueTip carry the step numbers 1 to 4, so
        // renumbering one means checking the others.
        langSwitcher.teamask = "1. Team Name:";
        langSwitcher.teamnamebox = "team name";
        langSwitcher.timeask = "2. Match Duration";
        langSwitcher.minute = "min.";
        langSwitcher.helloDialogueTip = "<b>4. Help tip:</b>\nTouch left and right sides\nof screen to control flippers.";
        langSwitcher.confirm = "Confirm";
        langSwitcher.back = "Back";
        langSwitcher.clicktocontinue = "Touch to Continue";
        langSwitcher.pause = "Pause";
        langSwitcher.continuegame = "Resume";
        langSwitcher.optionsText = "Preferences";
        langSwitcher.controlTypeText = "Control Method";
        langSwitcher.translateNotification = "To these languages translated using Google Translate";
        langSwitcher.backtomainmenu = "Main Menu";
        langSwitcher.yes = "Yes";
        langSwitcher.no = "No";
        langSwitcher.exitconfirm = "Are You sure\n You want to Quit?";
        langSwitcher.restartconfirm = "Restart the\n Current Game?";
        langSwitcher.mmenuconfirm = "Quit to Main Menu?";      
        // These space-padded names are reused as they are inside the unlock hints below. Editing
        // one here changes those messages too.
        langSwitcher.streetTeam = " Street-Team ";
        langSwitcher.pFC_TeamName = " Pinball-FC ";
        langSwitcher.NYT_Theme = " New Year Theme ";
        langSwitcher.Ninjas = " Ninjas ";
        langSwitcher.Robots = " Robots ";
        langSwitcher.Novruz_Theme = " Novruz Holiday ";
        langSwitcher.recordMessage = "Online rating has risen !";
        langSwitcher.m = " min.";
        langSwitcher.welcomeText = "Insert Team name and click Confirm";
        langSwitcher.endgametitle = "Scores";
        langSwitcher.restartgame = "Restart";
        langSwitcher.levelSelect = "Level Selection";
        langSwitcher.golden = "<color=yellow>Golden Goal</color>";
        langSwitcher.gameEnded = "Game Ended";
        langSwitcher.difLevel = "3. Difficulty level";
        langSwitcher.easy = "Easy";
        langSwitcher.normal = "Normal";
        langSwitcher.hard = "Hard";
        langSwitcher.nyuButtonText = "OK";        
        langSwitcher.likeAsk = "Did You\nLike this Game ?";
        langSwitcher.rateAsk = "Would You like to\n Rate our Game\non Google Play?";
        langSwitcher.emailAsk = "Would You like to\nReport us game issues\nby Email ?";
		// Worked example: with streetTeam " Street-Team " and hard "Hard", this yields "Win
		// :\n<color=orange> Street-Team </color>\n\nRequired Goal Difference
		// :\n<color=orange>5</color> goals\n\nRequired Level :\n<color=orange>Hard</color>".
		langSwitcher.notYetUnlocked_pFC = "Win :\n<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\nRequired Goal Difference :\n<color=orange>" + 5 + "</color> goals" + "\n\nRequired Level :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_nyTheme = "Win :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\nRequired Goal Difference :\n<color=orange>" + 3 + "</color> goals" + "\n\nRequired Level :\n<color=orange>" + langSwitcher.hard + "</color>";
		// The ninjas hint names pFC_TeamName and, on the next line, NYT_Theme in brackets, both
		// inside one orange span.
		langSwitcher.notYetUnlocked_ninjas = "Win :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nRequired Goal Difference :\n<color=orange>" + 3 + "</color> goals" + "\n\nRequired Level :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_robots = "Win :\n<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\nRequired Goal Difference :\n<color=orange>" + 3 + "</color> goals" + "\n\nRequired Level :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_novruz = "Win :\n<color=orange>" + langSwitcher.Robots + "</color>" + "\n\nRequired Goal Difference :\n<color=orange>" + 1 + "</color> goals" + "\n\nRequired Level :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.signInAsk = "Enable Google Play Game Services? \n\n (it will require an internet connection)";
		langSwitcher.optionToggleText = "Show\nat startup";
		langSwitcher.unlocked = "Unlocked";
        langSwitcher.dontShowDonat = "Don't show\nagain";
        langSwitcher.donateText = "This game is completely Free, but You can make <b>Optional Payment</b> to support author";
		langSwitcher.yesDonate = "Make\nDonation";
		// The size and bold tags apply only to the heading, and the second line stays at normal
		// size.
		langSwitcher.thanks = "<size=130><b>Thank You !</b></size>\nFOR PURCHASING";
		langSwitcher.maybeLater = "Maybe,\nNext Time  :)";
        // This must be set before aboutText, which concatenates it.
        langSwitcher.gameVersionText = "<size=45>Version: "+langSwitcher.gameRealVersion+"</size>";

        // This includes the same English credit block for the Arabic text that the Arabic about
        // text carries. The title uses size 90, the headings 75 and the licence notes 40.
        langSwitcher.aboutText = "<size=90>"+langSwitcher.gameName+"</size>\n"+langSwitcher.gameVersionText+"\n\n\n\n\n\n\n<size=75> <b>Developing, Design:</b> </size>\nAlex Marlow\n(Northfield Games)\n\n<size=75> <b>Idea:</b> </size>\nAlex Marlow,\n Sam Whitby"+"\n"+"\n"+"Arabic Text Translated with 'Google Translate' and reversed with 'Arabic Support for Unity' plugin by"+"\n"+"Robin Castell"+"\n"+"\n"+"<size=75> <b> Music:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";

    }
}
