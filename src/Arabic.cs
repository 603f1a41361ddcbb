/*
 * Fills the shared static text fields on langSwitcher with Arabic strings, so any UI that reads
 * those fields afterwards shows Arabic. Each Arabic phrase goes through
 * ArabicSupport.ArabicFixer.Fix, which reshapes the letters and reorders them for Unity's
 * left-to-right text rendering. Rich-text tags, numbers and Latin text are joined on outside Fix,
 * so they stay in reading order. Later composite strings read fields set earlier in the same call,
 * so statement order matters. Fields not assigned here, such as highscoresButtonText, the sound
 * and music toggles and helloDialogueTip, keep whatever text the last Switch call left in them.
 */
using UnityEngine;
using ArabicSupport;

public class Arabic {

    /// <summary>
    /// Every call overwrites the same langSwitcher fields, so it can run at any time. Switching
    /// language means calling another class's Switch, which replaces these values.
    /// </summary>
    public static void Switch()
    {
        langSwitcher.startButtonText = ArabicSupport.ArabicFixer.Fix("تلعب الآن");
        langSwitcher.exitButtonText = ArabicSupport.ArabicFixer.Fix("إنهاء");
        langSwitcher.aboutButtonText = ArabicSupport.ArabicFixer.Fix("عن اللعبة");
        langSwitcher.teamask = ArabicSupport.ArabicFixer.Fix("اسم فريق");
        langSwitcher.teamnamebox = ArabicSupport.ArabicFixer.Fix("اسم فريق");
        langSwitcher.timeask = ArabicSupport.ArabicFixer.Fix("لعبة الوقت");
        langSwitcher.minute = ArabicSupport.ArabicFixer.Fix("دقيقة");
        langSwitcher.confirm = ArabicSupport.ArabicFixer.Fix("إرسال");
        langSwitcher.back = ArabicSupport.ArabicFixer.Fix("العودة");
        langSwitcher.clicktocontinue = ArabicSupport.ArabicFixer.Fix("للمتابعة، اضغط هنا");
        langSwitcher.pause = ArabicSupport.ArabicFixer.Fix("وقفة");
        langSwitcher.continuegame = ArabicSupport.ArabicFixer.Fix("متابعة");
        langSwitcher.optionsText = ArabicSupport.ArabicFixer.Fix("خيارات");
        langSwitcher.controlTypeText = ArabicSupport.ArabicFixer.Fix("طريقة إدارة");
        langSwitcher.translateNotification = ArabicSupport.ArabicFixer.Fix("هذه اللغات الترجمة باستخدام جوجل ترجمة");
        langSwitcher.backtomainmenu = ArabicSupport.ArabicFixer.Fix("القائمة الرئيسية");
        langSwitcher.yes = ArabicSupport.ArabicFixer.Fix("نعم");
        langSwitcher.no = ArabicSupport.ArabicFixer.Fix("لا");
        langSwitcher.exitconfirm = ArabicSupport.ArabicFixer.Fix("ترك اللعبة؟");
        langSwitcher.restartconfirm = ArabicSupport.ArabicFixer.Fix("بدء اللعبة مرة أخرى؟");
        langSwitcher.mmenuconfirm = ArabicSupport.ArabicFixer.Fix("خروج إلى القائمة الرئيسية؟");
        // The team and theme names keep a space on each side, as in the other languages. They are
        // fixed once here and later spliced into the unlock messages as they are, without a second
        // Fix call.
        langSwitcher.streetTeam = ArabicSupport.ArabicFixer.Fix(" فريق شارع ");
        langSwitcher.pFC_TeamName = ArabicSupport.ArabicFixer.Fix(" الكرة والدبابيس FC ");
        langSwitcher.NYT_Theme = ArabicSupport.ArabicFixer.Fix(" 'السنة الجديدة' ");
        langSwitcher.Ninjas = ArabicSupport.ArabicFixer.Fix(" النينجا ");
        langSwitcher.Robots = ArabicSupport.ArabicFixer.Fix(" الروبوتات ");       
        langSwitcher.Novruz_Theme = ArabicSupport.ArabicFixer.Fix(" عيد نيروز ");
        langSwitcher.recordMessage = ArabicSupport.ArabicFixer.Fix("تصنيف الكتروني ارتفع");
        langSwitcher.m = ArabicSupport.ArabicFixer.Fix("دقيقة");
        langSwitcher.welcomeText = ArabicSupport.ArabicFixer.Fix("أدخل اسم الأمر ثم انقر على تأكيد");
        langSwitcher.endgametitle = ArabicSupport.ArabicFixer.Fix("مشروع قانون");
        langSwitcher.restartgame = ArabicSupport.ArabicFixer.Fix("إبدأ من جديد");
        langSwitcher.levelSelect = ArabicSupport.ArabicFixer.Fix("اختيار المستوى");
        // The colour tag stays outside Fix, as in the unlock messages, so it is not reordered.
        langSwitcher.golden = "<color=yellow>" + ArabicSupport.ArabicFixer.Fix("الهدف الذهبي") + "</color>";
        langSwitcher.gameEnded = ArabicSupport.ArabicFixer.Fix("أكثر من لعبة");
        langSwitcher.difLevel = ArabicSupport.ArabicFixer.Fix("صعوبة");
        langSwitcher.easy = ArabicSupport.ArabicFixer.Fix("سهل");
        langSwitcher.normal = ArabicSupport.ArabicFixer.Fix("متوسط");
        langSwitcher.hard = ArabicSupport.ArabicFixer.Fix("مجمع");
        langSwitcher.nyuButtonText = ArabicSupport.ArabicFixer.Fix("حسنا");
        langSwitcher.likeAsk = ArabicSupport.ArabicFixer.Fix("تريد أن تلعب؟");
        langSwitcher.rateAsk = ArabicSupport.ArabicFixer.Fix("أنت تريد أن تقيم اللعبة في متجر تطبيقات جوجل؟");
        langSwitcher.emailAsk = ArabicSupport.ArabicFixer.Fix("هل ترغب في الإبلاغ عن مشكلة في اللعبة؟");
        // This unlock hint is built from Arabic fragments fixed one by one, with the already fixed
        // streetTeam and hard values and the literal 5 placed between orange colour tags. The int
        // is turned into text by string concatenation, giving "\n<color=orange>5</color>". Passing
        // the whole line through one Fix call would reorder the tags and fix the names a second
        // time.
        langSwitcher.notYetUnlocked_pFC = ArabicSupport.ArabicFixer.Fix("يجب علينا الفوز ") + "\n<color=orange>" + langSwitcher.streetTeam + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n الفرق المطلوبة على المدى الطويل") + "\n<color=orange>" + 5 + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n على المستوى المطلوب من التعقيد ") + "\n<color=orange>" + langSwitcher.hard + "</color>";
        // Same pattern, but the team to beat is pFC_TeamName and the required difference drops to
        // 3.
        langSwitcher.notYetUnlocked_nyTheme = ArabicSupport.ArabicFixer.Fix("يجب علينا الفوز ") + "\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n الفرق المطلوبة على المدى الطويل") + "\n<color=orange>" + 3 + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n على المستوى المطلوب من التعقيد ") + "\n<color=orange>" + langSwitcher.hard + "</color>";
        // Here the orange span holds pFC_TeamName and, on the next line, NYT_Theme in brackets.
        langSwitcher.notYetUnlocked_ninjas = ArabicSupport.ArabicFixer.Fix("يجب علينا الفوز ") + "\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + ArabicSupport.ArabicFixer.Fix("\n\n الفرق المطلوبة على المدى الطويل") + "\n<color=orange>" + 3 + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n على المستوى المطلوب من التعقيد ") + "\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = ArabicSupport.ArabicFixer.Fix("يجب علينا الفوز ") + "\n<color=orange>" + langSwitcher.Ninjas + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n الفرق المطلوبة على المدى الطويل") + "\n<color=orange>" + 3 + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n على المستوى المطلوب من التعقيد ") + "\n<color=orange>" + langSwitcher.hard + "</color>";
        // This is the last hint in the chain: beat Robots with a difference of 1. All five hints
        // read the same hard field, so it must be assigned above them.
        langSwitcher.notYetUnlocked_novruz = ArabicSupport.ArabicFixer.Fix("يجب علينا الفوز ") + "\n<color=orange>" + langSwitcher.Robots + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n الفرق المطلوبة على المدى الطويل") + "\n<color=orange>" + 1 + "</color>" + ArabicSupport.ArabicFixer.Fix("\n\n على المستوى المطلوب من التعقيد ") + "\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.signInAsk = ArabicSupport.ArabicFixer.Fix("تمكين حفظ الآن، التصنيف والإنجازات؟  (الخدمات ألعاب جوجل)  (سوف تحتاج إلى اتصال بالإنترنت)");
		langSwitcher.optionToggleText = ArabicSupport.ArabicFixer.Fix("تظهر هذه النافذة عند بدء تشغيل اللعبة");
		langSwitcher.unlocked = ArabicSupport.ArabicFixer.Fix("مقفلة");
        langSwitcher.dontShowDonat = ArabicSupport.ArabicFixer.Fix("لا تظهر مرة أخرى");
        langSwitcher.donateText = ArabicSupport.ArabicFixer.Fix("اللعبة هي حرة تماما، ولكن يمكنك جعل دفع طوعي لدعم المؤلف");
		langSwitcher.yesDonate = ArabicSupport.ArabicFixer.Fix("إجراء الدفع");
		// Only the Arabic sentence is fixed. The size and bold tags wrap it from outside, so Fix
		// does not reorder them.
		langSwitcher.thanks = "<size=130><b>" + ArabicSupport.ArabicFixer.Fix("شكرا لك على الدفع!") + "</b></size>";
		langSwitcher.maybeLater = ArabicSupport.ArabicFixer.Fix("ربما في وقت آخر");

        // gameRealVersion is read but never set in this method, so it must already hold the
        // version before Switch runs. The fixed label comes first and the version is appended
        // unchanged.
        langSwitcher.gameVersionText = ArabicSupport.ArabicFixer.Fix("  إصدار ") + langSwitcher.gameRealVersion;

        // This must come after gameVersionText, which it embeds. Only the Arabic headings pass
        // through Fix. gameName, the Latin credit lines and the music list, with its size tags,
        // are joined unchanged, so they are not reordered.
        langSwitcher.aboutText = langSwitcher.gameName+"\n"+langSwitcher.gameVersionText+"\n"+"\n"+ArabicSupport.ArabicFixer.Fix("مطور، مصمم")+"\n Alex Marlow\n(Northfield Games)\n"+"\n"+ArabicSupport.ArabicFixer.Fix("فكرة")+"\n Alex Marlow,\n Sam Whitby"+"\n"+"\n"+"Arabic Text Translated with 'Google Translate' and reversed with 'Arabic Support for Unity' plugin by"+"\n"+"Robin Castell"+"\n"+"\n"+ArabicSupport.ArabicFixer.Fix("موسيقى ")+"\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";

    }
}
