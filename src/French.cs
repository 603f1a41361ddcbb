/// <summary>
/// Loads the French interface text by overwriting the shared static string members of langSwitcher,
/// so any screen that reads those members afterwards shows French. Switch does the work; the
/// constructor is empty and the class keeps no state of its own. Inside Switch the order of
/// assignments matters: the team names and the hard label are set before the unlock messages that
/// embed them, and the version line is built before the credits text that includes it.
/// gameRealVersion and gameName are read but never set here, so they must already hold values when
/// Switch runs.
/// </summary>
public class French
{
    /// <summary>
    /// Empty constructor; an instance carries nothing, because all the text goes through the static
    /// Switch.
    /// </summary>
    public French()
    {
    }

    /// <summary>
    /// Assigns every label in one pass of plain assignments, so calling it twice just writes the
    /// same values again. Any langSwitcher member not assigned here keeps whatever the previously
    /// active language left in it.
    /// </summary>
    public static void Switch()
    {
        langSwitcher.startButtonText = "Démarrer !";
        langSwitcher.exitButtonText = "Sortie";
        langSwitcher.aboutButtonText = "Crédits";
        langSwitcher.highscoresButtonText = "Scores élevés";

        // The \n puts the word on the first line and the state on the second, so each enable and
        // disable pair shares its first line.
        langSwitcher.soundenable = "Sonner\n AL";
        langSwitcher.sounddisable = "Sonner\n ÉT";
        langSwitcher.musicenable = "Musique\n AL";
        langSwitcher.musicdisable = "Musique\n ÉT";

        langSwitcher.teamask = "1. Nom de l'équipe:";
        langSwitcher.teamnamebox = "nom de l'équipe";
        langSwitcher.timeask = "2. Durée du jeu";
        langSwitcher.minute = "min.";
        // The 4. prefix continues the 1. to 3. numbering held by teamask, timeask and difLevel, so
        // renumbering one of these labels means renumbering the others. Keep the <b> pair balanced
        // when editing.
        langSwitcher.helloDialogueTip = "<b>4. Aide pointe:</b>\nAppuyez sur les côtés gauche et droit de l'écran pour palmes de contrôle.";

        langSwitcher.confirm = "Confirmer";
        langSwitcher.back = "Retour";
        langSwitcher.clicktocontinue = "Touchez pour continuer";

        langSwitcher.pause = "Pause";
        langSwitcher.continuegame = "Reprendre";

        langSwitcher.optionsText = "Préférences";

        langSwitcher.controlTypeText = "Méthode de contrôle";

        langSwitcher.translateNotification = "Pour ces langues traduites en utilisant Google Translate";

        langSwitcher.backtomainmenu = "Menu principal";

        langSwitcher.yes = "Oui";
        langSwitcher.no = "Non";

        langSwitcher.exitconfirm = "Êtes-vous sûr de vouloir quitter?";
        langSwitcher.restartconfirm = "Redémarrez le jeu en cours?";
        langSwitcher.mmenuconfirm = "Quitter Menu principal?";

        // Team and theme names carry a leading and a trailing space, and that padding ends up
        // inside the orange color spans of the unlock messages below.
        langSwitcher.streetTeam = " Équipe de Rue ";
        langSwitcher.pFC_TeamName = " Pinball-FC ";
        langSwitcher.NYT_Theme = " Thème de Noël ";
        langSwitcher.Ninjas = " Ninjas ";
        langSwitcher.Robots = " Robots ";
        langSwitcher.Novruz_Theme = " Vacances Novruz ";

        langSwitcher.recordMessage = "Notation en ligne a augmenté\u00A0!";
        // Unlike minute, m begins with a space, so appending it straight after a number leaves a
        // gap: 5 followed by m reads "5 min.".
        langSwitcher.m = " min.";
        langSwitcher.welcomeText = "Donnez un nom à votre équipe et cliquez sur Confirmer";
        langSwitcher.endgametitle = "Scores";
        langSwitcher.restartgame = "Redémarrer";
        langSwitcher.levelSelect = "Sélection du niveau";
        langSwitcher.golden = "<color=yellow>Golden Goal</color>";

        langSwitcher.gameEnded = "Jeu Ended";
        langSwitcher.difLevel = "3. Degré de difficulté";
        langSwitcher.easy = "Facile";
        langSwitcher.normal = "Moyenne";
        langSwitcher.hard = "Difficile";

        langSwitcher.nyuButtonText = "D'accord";
        langSwitcher.likeAsk = "Avez-vous aimé ce jeu ?";
        langSwitcher.rateAsk = "Voulez-vous évaluer notre jeu sur Google Play?";
        langSwitcher.emailAsk = "Voulez-vous signaler les problèmes de jeu par email?";
        // Reads streetTeam and hard, which were assigned earlier in this same call; moving these
        // lines above them would embed the previous language's words. The integer literal turns
        // into text through string concatenation, so the result is the heading line, the padded
        // team name in orange, the goal difference 5 in orange, then the hard label in orange.
        langSwitcher.notYetUnlocked_pFC = "Nous devons gagner :\n" + "<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\nDifférence de buts :\n" + "<color=orange>" + 5 + "</color>" + "\n\nNécessite niveau de difficulté : :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_nyTheme = "Nous devons gagner :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\nDifférence de buts :\n" + "<color=orange>" + 3 + "</color>" + "\n\nNécessite niveau de difficulté :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        // Unlike its neighbours, this message puts NYT_Theme in parentheses on a new line, inside
        // the same orange span as pFC_TeamName.
        langSwitcher.notYetUnlocked_ninjas = "Nous devons gagner :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nDifférence de buts :\n" + "<color=orange>" + 3 + "</color>" + "\n\nNécessite niveau de difficulté :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = "Nous devons gagner :\n" + "<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\nDifférence de buts :\n" + "<color=orange>" + 3 + "</color>" + "\n\nNécessite niveau de difficulté :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_novruz = "Nous devons gagner :\n" + "<color=orange>" + langSwitcher.Robots + "</color>" + "\n\nDifférence de buts :\n" + "<color=orange>" + 1 + "</color>" + "\n\nNécessite niveau de difficulté :\n" + "<color=orange>" + langSwitcher.hard + "</color>";

        langSwitcher.signInAsk = "Activer Google Jeu services? (Il faudra une connexion Internet)";

        langSwitcher.optionToggleText = "Afficher\nau démarrage";
        langSwitcher.unlocked = "maintenant Débloqué";

        langSwitcher.donateText = "Le jeu est complètement gratuit, mais vous pouvez faire un paiement volontaire pour soutenir l'auteur";
        langSwitcher.dontShowDonat = "Ne pas montrer";
        langSwitcher.yesDonate = "Faire\nun paiement";
        langSwitcher.thanks = "<size=130><b>Merci !</b></size>\nDE VOTRE PAIEMENT";
        langSwitcher.maybeLater = "Peut-être un\nautre temps :)";


        // gameRealVersion is only read here, so it needs its value before Switch is called.
        langSwitcher.gameVersionText = "<size=45>Version: " + langSwitcher.gameRealVersion + "</size>";
        // Reads gameVersionText from the line above, so the two assignments must stay in this
        // order. The seven \n before the first heading leave a vertical gap under the version
        // line. The credit names and track titles after the headings stay untranslated.
        langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>"
                                 + "\n" + langSwitcher.gameVersionText

                            + "\n\n\n\n\n\n\n<size=75> <b>Développement, Design:</b> </size>\n Alex Morgan\n(Bright Pixel Works)"
                            + "\n\n<size=75> <b>Idée:</b> </size>\n Alex Morgan,\n Chris Palmer"
                            + "\n\n<size=75> <b> Musique:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'"
                            + "\n\n Street Team Theme \n Silent Partner - 'Greenery'"
                            + "\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'"
                            + "\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>"
                            + "\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'"
                            + "\n\n Robots Theme \n Jingle Punks - 'Talk to Me'"
                            + "\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";
    }
}
