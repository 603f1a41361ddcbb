/// <summary>
/// Loads the Hindi interface text by assigning the static string members of langSwitcher, which the
/// rest of the game reads. Switch does all the work; the constructor is empty and no instance state
/// exists. Within Switch, the team names and the hard label are assigned before the unlock messages
/// that copy them, and gameVersionText is built before aboutText uses it. gameRealVersion and
/// gameName are read but not assigned here, so they must be set before the call.
/// </summary>
public class Hindi
{
    /// <summary>
    /// Empty constructor; the text is loaded by calling the static Switch, not by creating an
    /// instance.
    /// </summary>
    public Hindi()
    {
    }

    /// <summary>
    /// A single pass of assignments with no branching; members it does not assign keep their
    /// earlier values.
    /// </summary>
    public static void Switch()
    {
        langSwitcher.startButtonText = "शुरू";
        langSwitcher.exitButtonText = "बाहर निकलें";
        langSwitcher.aboutButtonText = "के बारे में";
        langSwitcher.highscoresButtonText = "उच्च स्कोर";

        // The \n stacks the word over its on or off state, so each toggle label spans two lines.
        langSwitcher.soundenable = "ध्वनि\nशामिल";
        langSwitcher.sounddisable = "ध्वनि\nबंद";
        langSwitcher.musicenable = "संगीत\nशामिल";
        langSwitcher.musicdisable = "संगीत\nबंद";

        langSwitcher.teamask = "1. टीम का नाम:";
        langSwitcher.teamnamebox = "टीम का नाम";
        langSwitcher.timeask = "2. मैच अवधि";
        langSwitcher.minute = "मिनट";
        // Carries the 4. prefix that follows the 1., 2. and 3. prefixes of teamask, timeask and
        // difLevel; keep the four in step when reordering.
        langSwitcher.helloDialogueTip = "<b>4. सहायता युक्ति:</b>\nनियंत्रण फ्लिपर्स के लिए स्क्रीन के बाएँ और दाएँ पक्ष को स्पर्श करें।";

        langSwitcher.confirm = "इस बात की पुष्टि";
        langSwitcher.back = "वापस";
        langSwitcher.clicktocontinue = "जारी रखें स्पर्श करने के लिए";

        langSwitcher.pause = "ठहराव";
        langSwitcher.continuegame = "खेल जारी";

        langSwitcher.optionsText = "विकल्प";

        langSwitcher.controlTypeText = "प्रबंधन की विधि";

        langSwitcher.translateNotification = "इन भाषाओं के लिए गूगल अनुवाद का उपयोग अनुवाद";

        langSwitcher.backtomainmenu = "मुख्य मेनू";

        langSwitcher.yes = "हाँ";
        langSwitcher.no = "नहीं";

        langSwitcher.exitconfirm = "क्या आप वाकई छोड़ना चाहते हैं?";
        langSwitcher.restartconfirm = "उसके बाद पुन: प्रारंभ वर्तमान खेल?";
        langSwitcher.mmenuconfirm = "मुख्य मेनू में छोड़ दिया है?";

        // Names keep a space on each side, and that padding is copied into the unlock messages
        // along with the name.
        langSwitcher.streetTeam = " सड़क टीम ";
        langSwitcher.pFC_TeamName = " पिनबॉल-एफसी ";
        langSwitcher.NYT_Theme = " क्रिसमस विषय ";
        langSwitcher.Ninjas = " निन्जा ";
        langSwitcher.Robots = " रोबोट ";
        langSwitcher.Novruz_Theme = " Novruz छुट्टी ";

        langSwitcher.recordMessage = "ऑनलाइन रेटिंग बढ़ गई है !";
        // Begins with a space, unlike minute, so appending it to a number leaves a gap between the
        // number and the unit.
        langSwitcher.m = " मिनट";
        langSwitcher.welcomeText = "अपनी टीम के लिए एक नाम दें और पुष्टि पर क्लिक करें";
        langSwitcher.endgametitle = "स्कोर";
        langSwitcher.restartgame = "पुनः प्रारंभ";
        langSwitcher.levelSelect = "स्तरीय चयन";
        // The color tag pair wraps the whole label, so it renders in yellow; the tags must stay
        // balanced.
        langSwitcher.golden = "<color=yellow>गोल्डन गोल</color>";

        langSwitcher.gameEnded = "खेल खत्म";
        langSwitcher.difLevel = "3. कठिनाई";
        langSwitcher.easy = "आसान";
        langSwitcher.normal = "औसत";
        langSwitcher.hard = "जटिल";
        
        langSwitcher.nyuButtonText = "ठीक";
        langSwitcher.likeAsk = "आपको ये गेम पसंद आया ?";
        langSwitcher.rateAsk = "गूगल पर हमारे खेल स्टोर खेलने दर करने के लिए करना चाहते हैं?";
        langSwitcher.emailAsk = "ईमेल द्वारा खेल समस्याओं की रिपोर्ट करने के लिए करना चाहते हैं?";
        // Copies streetTeam and hard from the assignments above in this call, so it has to stay
        // below them. The 5 becomes text through concatenation and appears in its own orange span
        // on the goal-difference line.
        langSwitcher.notYetUnlocked_pFC = "हम जीतना होगा :\n" + "<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\nगोल अंतर :\n" + "<color=orange>" + 5 + "</color>" + "\n\n'कठिनाई स्तर' आवश्यक है :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_nyTheme = "हम जीतना होगा :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\nगोल अंतर :\n" + "<color=orange>" + 3 + "</color>" + "\n\n'कठिनाई स्तर' आवश्यक है :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        // Adds NYT_Theme in parentheses on a new line, and both that line and pFC_TeamName fall
        // inside one orange span.
        langSwitcher.notYetUnlocked_ninjas = "हम जीतना होगा :\n" + "<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nगोल अंतर :\n" + "<color=orange>" + 3 + "</color>" + "\n\n'कठिनाई स्तर' आवश्यक है :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = "हम जीतना होगा :\n" + "<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\nगोल अंतर :\n" + "<color=orange>" + 3 + "</color>" + "\n\n'कठिनाई स्तर' आवश्यक है :\n" + "<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_novruz = "हम जीतना होगा :\n" + "<color=orange>" + langSwitcher.Robots + "</color>" + "\n\nगोल अंतर :\n" + "<color=orange>" + 1 + "</color>" + "\n\n'कठिनाई स्तर' आवश्यक है :\n" + "<color=orange>" + langSwitcher.hard + "</color>";

        langSwitcher.signInAsk = "गूगल खेल सेवाएं सक्षम करें? (यह एक इंटरनेट कनेक्शन की आवश्यकता होगी)";

        langSwitcher.optionToggleText = "प्रदर्शन\nजब आप शुरू";
        langSwitcher.unlocked = "अब खुला";

        langSwitcher.donateText = "खेल पूरी तरह से नि: शुल्क है, लेकिन आप लेखक का समर्थन करने के लिए एक स्वैच्छिक भुगतान कर सकते हैं";
        langSwitcher.dontShowDonat = "फिर से मत दिखाओ";
        langSwitcher.yesDonate = "भुगतान करें";
        // Unlike the two-line thanks text in the other languages, this is one line wholly inside
        // the size and bold tags.
        langSwitcher.thanks = "<size=130><b>भुगतान के लिए धन्यवाद !</b></size>";
        langSwitcher.maybeLater = "शायद अगली बार  :)";

        // Reads gameRealVersion, which this method never assigns, so its value must already be
        // present.
        langSwitcher.gameVersionText = "<size=45>संस्करण: " + langSwitcher.gameRealVersion + "</size>";
        // Uses gameVersionText from the previous line, so the order of these two assignments must
        // be kept. Only the headings are translated; the credit names and track titles stay in
        // Latin script.
        langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>"
                                 + "\n"
                                 + langSwitcher.gameVersionText
                            + "\n\n\n\n\n\n\n<size=75> <b>विकास, डिजाइन:</b> </size>\n Alex Morgan\n(Bright Pixel Works)"
                            + "\n\n<size=75> <b>विचार:</b> </size>\n Alex Morgan,\n Chris Palmer"
                            + "\n\n<size=75> <b> संगीत:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'"
                            + "\n\n Street Team Theme \n Silent Partner - 'Greenery'"
                            + "\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'"
                            + "\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>"
                            + "\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'"
                            + "\n\n Robots Theme \n Jingle Punks - 'Talk to Me'"
                            + "\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";
    }
}
