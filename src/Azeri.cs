/*
 * Fills the shared static text fields on langSwitcher with Azerbaijani strings, so UI that reads
 * those fields afterwards shows this language. No text goes through ArabicFixer here: strings are
 * plain literals with Unity rich-text tags and \n line breaks written inline. Unlike the Arabic
 * version, it also sets the high-score, sound, music and help-tip texts. Later composite strings
 * read team names, hard and gameVersionText set earlier in the same call, so statement order
 * matters.
 */
using UnityEngine;

using ArabicSupport;

/// <summary>
/// A static class with one entry point. It keeps no state of its own and writes only into
/// langSwitcher.
/// </summary>
public static class Azeri   {
    public static void Switch()
    {
        langSwitcher.startButtonText = "Başla !";
        langSwitcher.exitButtonText = "Çıxış";
        langSwitcher.aboutButtonText = "Oyun haqda";
        langSwitcher.highscoresButtonText = "Rekord Nəticələr";
        // Each toggle label has an embedded newline, so it shows on two lines, for example "Səs"
        // above " aktiv".
        langSwitcher.soundenable = "Səs\n aktiv";
        langSwitcher.sounddisable = "Səs\n sönülü";
        langSwitcher.musicenable = "Musiqi\n aktiv";
        langSwitcher.musicdisable = "Musiqi\n sönülü";
        langSwitcher.teamask = "1. Komandanın adı:";
        langSwitcher.teamnamebox = "komandanın adı";
        langSwitcher.timeask = "2. Oyunun müddətini seçin";
        langSwitcher.minute = "dəq.";
        // The help tip is numbered 4, after the team-name, duration and difficulty prompts
        // numbered 1 to 3. The bold tag covers only the numbered heading.
        langSwitcher.helloDialogueTip = "<b>4. İdarəetmə:</b>\nEkranın sağ və sol tərəfinə\ntoxunaraq lingləri idarə edin.";
        langSwitcher.confirm = "Təsdiqlə";
        langSwitcher.back = "Geri";
        langSwitcher.clicktocontinue = "Davam etmək üçün buraya toxunun";
        langSwitcher.pause = "Pauza";
        langSwitcher.continuegame = "Davam et";
        langSwitcher.optionsText = "Tənzimləmələr";
        langSwitcher.controlTypeText = "İdarəetmə üsulu";
        langSwitcher.translateNotification = "Digər dillərə Google Translate vasitəsilə tərcümə edilib";
        langSwitcher.backtomainmenu = "Baş Menyu";
        langSwitcher.yes = "Bəli";
        langSwitcher.no = "Xeyr";
        langSwitcher.exitconfirm = "Oyundan\n çıxmaq istəyirsiniz?";
        langSwitcher.restartconfirm = "Oyunu yenidən başlamaq istəyirsiniz?";
        langSwitcher.mmenuconfirm = "Baş Menyuya\n qayıtmaq istəyirsiniz?";        
        // Each name carries a space on both sides. That padding is kept when the names are spliced
        // into the unlock messages between colour tags below.
        langSwitcher.streetTeam = " Məhəllə komandası ";
        langSwitcher.pFC_TeamName = " Pinbol-FK ";
        langSwitcher.NYT_Theme = " 'Yeni il' bayramı ";
        langSwitcher.Ninjas = " Ninjalar ";
        langSwitcher.Robots = " Robotlar ";
        langSwitcher.Novruz_Theme = " Novruz Bayramı ";
        langSwitcher.recordMessage = "Yeni Onlayn Rekord !";
        langSwitcher.m = " dəq.";
        langSwitcher.welcomeText = "Komanda adını daxil edib Təsdiqlə düyməsinə basın";
        langSwitcher.endgametitle = "Hesab";
        langSwitcher.restartgame = "Yenidən başla";
        langSwitcher.levelSelect = "Mərhələ Seçimi";
        langSwitcher.golden = "<color=yellow>Qızıl Qol</color>";
        langSwitcher.gameEnded = "Oyun bitib";
        langSwitcher.difLevel = "3. Çətinlik dərəcəsi";
        langSwitcher.easy = "Asan";
        langSwitcher.normal = "Orta";
        langSwitcher.hard = "Çətin";
        langSwitcher.nyuButtonText = "OK";
        langSwitcher.likeAsk = "Oyunu bəyəndinizmi ?";
        langSwitcher.rateAsk = "Google Play-i açıb orada oyuna rəy yazmaq istəyirsinizmi?";
        langSwitcher.emailAsk = "Oyundakı problem barədə bizə email yazmaq istəyirsiniz ?";
        // Each unlock hint has three labelled blocks separated by blank lines, with each value in
        // orange. The int 5 is appended by string concatenation and the unit "qol" follows outside
        // the tag, giving "<color=orange>5</color> qol".
        langSwitcher.notYetUnlocked_pFC = "Qalib gəlmək lazımdır :\n<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\nGərəkən Top Fərqi :\n<color=orange>" + 5 + "</color> qol" + "\n\nGərəkən Çətinlik Dərəcəsi :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_nyTheme = "Qalib gəlmək lazımdır :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\nGərəkən Top Fərqi :\n<color=orange>" + 3 + "</color> qol" + "\n\nGərəkən Çətinlik Dərəcəsi :\n<color=orange>" + langSwitcher.hard + "</color>";
        // The ninjas hint names pFC_TeamName with NYT_Theme in brackets on a new line, both inside
        // one orange span.
        langSwitcher.notYetUnlocked_ninjas = "Qalib gəlmək lazımdır :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nGərəkən Top Fərqi :\n<color=orange>" + 3 + "</color> qol" + "\n\nGərəkən Çətinlik Dərəcəsi :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = "Qalib gəlmək lazımdır :\n<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\nGərəkən Top Fərqi :\n<color=orange>" + 3 + "</color> qol" + "\n\nGərəkən Çətinlik Dərəcəsi :\n<color=orange>" + langSwitcher.hard + "</color>";
        // Across the five hints, the required differences are 5, 3, 3, 3 and 1. All of them read
        // the hard label set above.
        langSwitcher.notYetUnlocked_novruz = "Qalib gəlmək lazımdır :\n<color=orange>" + langSwitcher.Robots + "</color>" + "\n\nGərəkən Top Fərqi :\n<color=orange>" + 1 + "</color> qol" + "\n\nGərəkən Çətinlik Dərəcəsi :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.signInAsk = "Onlayn Yaddaşa vermə, Reytinq və Nailiyyətləri \naktiv etmək istəyirsiniz? \n (Google Play Games Services) \n\n (internet bağlantısı lazım olacaq)";
		langSwitcher.optionToggleText = "Bu pəncərəni\noyun açılanda göstər";
		langSwitcher.unlocked = "artıq Kilidsizdir";
        langSwitcher.dontShowDonat = "Bir daha\ngöstərmə";
        langSwitcher.donateText = "Oyun Tamamilə Pulsuzdur, amma Siz müəllifi dəstəkləmək üçün könüllü ödəniş edə bilərsiniz";
		langSwitcher.yesDonate = "Ödəniş\nEtmək";
		langSwitcher.thanks = "ÖDƏNİŞƏ GÖRƏ\n<size=120><b>Təşəkkür edirəm !</b></size>";
		langSwitcher.maybeLater = "Ola bilsin,\nnövbəti dəfə :)";
        // This reads gameRealVersion, which this method never sets, so that field has to be filled
        // before Switch runs. aboutText below embeds the result.
        langSwitcher.gameVersionText = "<size=45>Versiya: " + langSwitcher.gameRealVersion + "</size>";
        // This is built last because it embeds gameName and the gameVersionText just set. Size
        // tags mark the title at 90, the headings at 75 and the small licence notes at 40, and
        // runs of \n space out the sections.
        langSwitcher.aboutText = "<size=90>"+langSwitcher.gameName+"</size>\n"+langSwitcher.gameVersionText+"\n\n\n\n\n\n\n<size=75> <b>Developer, Dizayner:</b> </size>" + "\nAlex Marlow" + "\n(Northfield Games)" + "\n\n\n<size=75> <b> İdeya:</b> </size>" + "\nAlex Marlow," + "\n Sam Whitby" + "\n\nOyun ərəbcəyə 'Google Translate' ilə tərcümə edilib, Robin Castell-ın 'Arabic Support for Unity' plugin-i ilə tərs çevrilmişdir" + "\n\n\n<size=75> <b> Musiqi:</b> </size>" + "\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";
    }
}
