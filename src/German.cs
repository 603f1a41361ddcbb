/// <summary>
/// Loads the German interface text by assigning the static string members of langSwitcher, which
/// every screen then reads. Switch holds all the logic; the empty constructor means the class is
/// only a home for that static method. Later assignments depend on earlier ones within the same
/// call: each unlock message embeds a team name and the hard label, and the credits text embeds the
/// version line. gameRealVersion and gameName are read here but assigned elsewhere, so their values
/// have to be in place before Switch runs.
/// </summary>
public class German
{
    /// <summary>
    /// Nothing to initialise; the class holds no fields.
    /// </summary>
    public German()
    {
    }

    /// <summary>
    /// Overwrites the labels in place, so the language that was active before the call is fully
    /// replaced only for the members assigned here; running it again is harmless because it writes
    /// identical values.
    /// </summary>
    public static void Switch()
    {
        langSwitcher.startButtonText = "Beginnen !";
        langSwitcher.exitButtonText = "Ausgang";
        langSwitcher.aboutButtonText = "Über das Spiel";
        langSwitcher.highscoresButtonText = "Die besten Noten";

        // Each toggle label is two lines joined by \n, with the sound or music word above the on
        // or off state.
        langSwitcher.soundenable = "Klingen\n EIN";
        langSwitcher.sounddisable = "Klingen\n AUS";
        langSwitcher.musicenable = "Musik\n EIN";
        langSwitcher.musicdisable = "Musik\n AUS";

        langSwitcher.teamask = "1. Team Name:";
        langSwitcher.teamnamebox = "team name";
        langSwitcher.timeask = "2. Spiel Dauer";
        langSwitcher.minute = "min.";
        // Numbered 4. so that it follows teamask (1.), timeask (2.) and difLevel (3.); changing
        // the order of these steps means updating all four prefixes.
        langSwitcher.helloDialogueTip = "<b>4. Hilfe Spitze:</b>\nBerühren Sie linken und rechten Seite des Bildschirms zur Kontrolle Flossen.";

        langSwitcher.confirm = "Bestätigen";
        langSwitcher.back = "Zurück";
        langSwitcher.clicktocontinue = "Tippen Sie auf Weiter";

        langSwitcher.pause = "Pause";
        langSwitcher.continuegame = "Fortsetzen";

        langSwitcher.optionsText = "Spieleinstellungen";

        langSwitcher.controlTypeText = "Steuerverfahren";

        langSwitcher.translateNotification = "Um diesen Sprachen übersetzt mit Google Translate";

        langSwitcher.backtomainmenu = "Hauptmenü";

        langSwitcher.yes = "Ja";
        langSwitcher.no = "Nein";

        langSwitcher.exitconfirm = "Sind Sie sicher, dass Sie aufhören wollen?";
        langSwitcher.restartconfirm = "Starten Sie das aktuelle Spiel?";
        langSwitcher.mmenuconfirm = "Beenden Sie ins Hauptmenü?";

        // The surrounding spaces are part of each name and travel with it into the orange color
        // spans of the unlock texts built below.
        langSwitcher.streetTeam = " Straße Team ";
        langSwitcher.pFC_TeamName = " Pinball-FC ";
        langSwitcher.NYT_Theme = " Weihnachten Thema ";
        langSwitcher.Ninjas = " Ninjas ";
        langSwitcher.Robots = " Roboter ";
        langSwitcher.Novruz_Theme = " Novruz Urlaub ";

        langSwitcher.recordMessage = "Online-Bewertung ist auferstanden !";
        // Starts with a space, unlike minute, so it can follow a number directly; for example 3
        // followed by m reads "3 min.".
        langSwitcher.m = " min.";
        langSwitcher.welcomeText = "Geben Sie einen Namen für Ihre Teams und klicken Sie auf Bestätigen";
        langSwitcher.endgametitle = "Gebnisse";
        // Each assignment here is independent, so levelSelect and restartgame may sit in either
        // order.
        langSwitcher.levelSelect = "Auswahl";
        langSwitcher.restartgame = "Neustart";
        langSwitcher.golden = "<color=yellow>Golden Goal</color>";

        langSwitcher.gameEnded = "Spiel beendet";
        langSwitcher.difLevel = "3. Schwierigkeitsgrad";
        langSwitcher.easy = "Einfach";
        langSwitcher.normal = "Durchschnittliche";
        langSwitcher.hard = "Schwierig";

        langSwitcher.nyuButtonText = "OK";
        langSwitcher.likeAsk = "Hat dir das Spiel gefallen ?";
        langSwitcher.rateAsk = "Möchten Sie unser Spiel im Google Play bewerten?";
        langSwitcher.emailAsk = "Möchten Sie Spielprobleme per E-Mail melden?";
        // Must stay below the assignments of streetTeam and hard, because it copies their current
        // values; if placed above, it would carry the previous language's names. The literal 5 is
        // converted to text by concatenation, so the goal-difference line shows 5 in orange
        // between the team line and the difficulty line.
        langSwitcher.notYetUnlocked_pFC = "Man muß gewinnen :\n" + "<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\nTordifferenz :\n" + "<color=orange>" + 5 + "</color>" + "\n\nBenötigt 'Schwierigkeitsgrad' :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_nyTheme = "Man muß gewinnen :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\nTordifferenz :\n" + "<color=orange>" + 3 + "</color>" + "\n\nBenötigt 'Schwierigkeitsgrad' :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        // This message alone adds NYT_Theme in parentheses on a second line, and the closing color
        // tag sits after the parenthesis, so both lines share one orange span.
        langSwitcher.notYetUnlocked_ninjas = "Man muß gewinnen :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nTordifferenz :\n" + "<color=orange>" + 3 + "</color>" + "\n\nBenötigt 'Schwierigkeitsgrad' :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = "Man muß gewinnen :\n" + "<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\nTordifferenz :\n" + "<color=orange>" + 3 + "</color>" + "\n\nBenötigt 'Schwierigkeitsgrad' :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_novruz = "Man muß gewinnen :\n" + "<color=orange>" + langSwitcher.Robots + "</color>" + "\n\nTordifferenz :\n" + "<color=orange>" + 1 + "</color>" + "\n\nBenötigt 'Schwierigkeitsgrad' :\n" + "<color=orange>" + langSwitcher.hard + "</color>";

        langSwitcher.signInAsk = "Aktivieren Sie die Google-Spieldienste ? (Es wird eine Internetverbindung erforderlich)";

        langSwitcher.optionToggleText = "Zeigen beim\nSpielstart";
        langSwitcher.unlocked = "nun Freigeschaltet";

        langSwitcher.donateText = "Das Spiel ist völlig frei, aber Sie können eine freiwillige Zahlung machen, um den Autor zu unterstützen";
        langSwitcher.dontShowDonat = "Nicht wieder zeigen";
        langSwitcher.yesDonate = "Eine Zahlung leisten";
        // The <size> and <b> tags wrap only the first line; the text after \n renders at the
        // default size and weight.
        langSwitcher.thanks = "<size=130><b>Vielen Dank !</b></size>\nFÜR ZAHLUNG";
        langSwitcher.maybeLater = "Vielleicht sind\nandere zeit  :)";

        // gameRealVersion is not set by this method, so it must already be assigned before Switch
        // runs.
        langSwitcher.gameVersionText = "<size=45>Version: " + langSwitcher.gameRealVersion + "</size>";
        // Builds on gameVersionText from the line above, so the two assignments must stay in this
        // order. Seven line breaks separate the version from the first heading. The credit names
        // and track titles are kept in their source form.
        langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>"
                                 + "\n"
                                 + langSwitcher.gameVersionText

                            + "\n\n\n\n\n\n\n<size=75> <b>Entwicklung, Design:</b> </size>\n Alex Morgan\n(Bright Pixel Works)"
                            + "\n\n<size=75> <b>Idee:</b> </size>\n Alex Morgan,\n Chris Palmer"
                            + "\n\n<size=75> <b> Musik:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'"
                            + "\n\n Street Team Theme \n Silent Partner - 'Greenery'"
                            + "\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'"
                            + "\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>"
                            + "\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'"
                            + "\n\n Robots Theme \n Jingle Punks - 'Talk to Me'"
                            + "\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";
    }
}
