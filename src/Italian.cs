/// <summary>
/// Loads the Italian interface text by overwriting the static string members of langSwitcher, which
/// the screens then display. Switch is the working method; the constructor does nothing and the
/// class holds no fields. Order inside Switch is significant: the unlock messages copy team names
/// and the hard label assigned earlier, and aboutText copies gameVersionText built just before it.
/// gameRealVersion and gameName come from langSwitcher without being assigned here, so they need
/// values before Switch is called.
/// </summary>
public class Italian
{
    /// <summary>
    /// Empty constructor; the class is only used through its static Switch.
    /// </summary>
    public Italian()
    {
    }

    /// <summary>
    /// Straight-line assignments; a second call writes the same text again, and any member left out
    /// keeps its previous language's value.
    /// </summary>
    public static void Switch()
    {
        langSwitcher.startButtonText = "Inizio !";
        langSwitcher.exitButtonText = "Uscita";
        langSwitcher.aboutButtonText = "Circa";
        langSwitcher.highscoresButtonText = "Miglior punteggio";

        // \n breaks each toggle label into the word on top and its state underneath.
        langSwitcher.soundenable = "Suono\n acceso";
        langSwitcher.sounddisable = "Suono\n spento";
        langSwitcher.musicenable = "Musica\n acceso";
        langSwitcher.musicdisable = "Musica\n spento";

        langSwitcher.teamask = "1. Nome della squadra:";
        langSwitcher.teamnamebox = "nome della squadra";
        langSwitcher.timeask = "2. Partita durata";
        langSwitcher.minute = "min.";
        // The 4. prefix follows the numbering in teamask, timeask and difLevel; changing the step
        // order means updating every prefix.
        langSwitcher.helloDialogueTip = "<b>4.Punta aiuto:</b>\nToccare i lati sinistro e destro dello schermo per controllare pinne.";

        langSwitcher.confirm = "Confermare";
        langSwitcher.back = "Indietro";
        langSwitcher.clicktocontinue = "Toccare per continuare";

        langSwitcher.pause = "Pausa";
        langSwitcher.continuegame = "Riprendere";

        langSwitcher.optionsText = "Preferenze";

        langSwitcher.controlTypeText = "Metodo di controllo";

        langSwitcher.translateNotification = "Per queste lingue convertite utilizzando Google Translate";

        langSwitcher.backtomainmenu = "Menu Principale";

        langSwitcher.yes = "Sì";
        langSwitcher.no = "No";

        langSwitcher.exitconfirm = "Sei sicuro di voler uscire?";
        langSwitcher.restartconfirm = "Riavviare la partita in corso?";
        langSwitcher.mmenuconfirm = "Esci al menu principale?";

        // The spaces around each name are kept, and they reappear inside the orange spans of the
        // unlock texts.
        langSwitcher.streetTeam = " Team di Strada ";
        langSwitcher.pFC_TeamName = " Pinbol-FC ";
        langSwitcher.NYT_Theme = " Tema Natale ";
        langSwitcher.Ninjas = " Ninjas ";
        langSwitcher.Robots = " Robot ";
        langSwitcher.Novruz_Theme = " Vacanze Novruz ";

        langSwitcher.recordMessage = "Valutazione on line ha risorto !";
        // Has a leading space, unlike minute, so it can be appended straight to a number: 1
        // followed by m reads "1 min.".
        langSwitcher.m = " min.";
        langSwitcher.welcomeText = "Dare un nome alla tua squadra e fai clic su Conferma";
        langSwitcher.endgametitle = "Punteggi";
        langSwitcher.restartgame = "Restart";
        langSwitcher.levelSelect = "Selezione del livello";
        langSwitcher.golden = "<color=yellow>Golden Goal</color>";

        langSwitcher.gameEnded = "Gioco completato";
        langSwitcher.difLevel = "3. Livello di difficoltà";
        langSwitcher.easy = "Facile";
        langSwitcher.normal = "Normale";
        langSwitcher.hard = "Difficile";

        langSwitcher.nyuButtonText = "OK";
        langSwitcher.likeAsk = "Ti è piaciuto questo gioco ?";
        langSwitcher.rateAsk = "Non vogliono votare il nostro gioco su Google Play?";
        langSwitcher.emailAsk = "Voglio segnalare problemi di gioco via e-mail?";
        // Depends on streetTeam and hard having been assigned above in this call; placed earlier,
        // it would pick up the previous language's words. Concatenation turns the literal 5 into
        // text, so the goal-difference line shows 5 in orange.
        langSwitcher.notYetUnlocked_pFC = "Dobbiamo vincere :\n" + "<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\nDifferenza Reti :\n" + "<color=orange>" + 5 + "</color>" + "\n\nRichiede 'Livello di Difficoltà': :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_nyTheme = "Dobbiamo vincere :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\nDifferenza Reti :\n" + "<color=orange>" + 3 + "</color>" + "\n\nRichiede 'Livello di Difficoltà': :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        // Puts NYT_Theme in parentheses on a new line inside the same orange span as pFC_TeamName,
        // a layout the neighbouring messages do not use.
        langSwitcher.notYetUnlocked_ninjas = "Dobbiamo vincere :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nDifferenza Reti :\n" + "<color=orange>" + 3 + "</color>" + "\n\nRichiede 'Livello di Difficoltà': :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = "Dobbiamo vincere :\n" + "<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\nDifferenza Reti :\n" + "<color=orange>" + 3 + "</color>" + "\n\nRichiede 'Livello di Difficoltà': :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_novruz = "Dobbiamo vincere :\n" + "<color=orange>" + langSwitcher.Robots + "</color>" + "\n\nDifferenza Reti :\n" + "<color=orange>" + 1 + "</color>" + "\n\nRichiede 'Livello di Difficoltà': :\n" + "<color=orange>" + langSwitcher.hard + "</color>";

        langSwitcher.signInAsk = "Attiva Google servizi di giochi? (Richiederà una connessione internet)";

        // Two \n breaks split the label over three lines.
        langSwitcher.optionToggleText = "Mostrare\nall'avvio\ndel gioco";
        langSwitcher.unlocked = "ora Sbloccato";

        langSwitcher.donateText = "Il gioco è completamente gratuito, ma puoi fare un pagamento volontario per sostenere l'autore";
        langSwitcher.dontShowDonat = "Non mostrarlo più";
        langSwitcher.yesDonate = "Effettua\nun pagamento";
        // Only the first line is enlarged and bold; the second line, after \n, uses the default
        // style.
        langSwitcher.thanks = "<size=130><b>Grazie !</b></size>\nPER IL PAGAMENTO";
        langSwitcher.maybeLater = "Forse\naltro momento :)";

        // gameRealVersion is read without being set here, so it must be assigned before Switch
        // runs.
        langSwitcher.gameVersionText = "<size=45>Versione: " + langSwitcher.gameRealVersion + "</size>";
        // Uses gameVersionText from the line above, so that assignment must come first. Seven line
        // breaks leave space between the version and the first heading, and the names and track
        // titles after the headings are left untranslated.
        langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>"
                                 + "\n"
                                 + langSwitcher.gameVersionText

                            + "\n\n\n\n\n\n\n<size=75> <b>Sviluppo, Design:</b> </size>\n Alex Morgan\n(Bright Pixel Works)"
                            + "\n\n<size=75> <b>Idea:</b> </size>\n Alex Morgan,\n Chris Palmer"
                            + "\n\n<size=75> <b> Musica:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'"
                            + "\n\n Street Team Theme \n Silent Partner - 'Greenery'"
                            + "\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'"
                            + "\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>"
                            + "\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'"
                            + "\n\n Robots Theme \n Jingle Punks - 'Talk to Me'"
                            + "\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";
    }
}
