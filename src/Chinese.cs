/*
 * Fills the shared static text fields on langSwitcher with Chinese strings, replacing whatever
 * language was set before. The text is plain literals with inline Unity rich-text tags and needs
 * no reshaping step. The unlock hints and the about text read fields assigned earlier in the same
 * call, such as the team names, hard and gameVersionText, so they must stay below those
 * assignments.
 */
using UnityEngine;

public class Chinese {

    /// <summary>
    /// Each call rewrites the same fields, so it can be called repeatedly. gameName and
    /// gameRealVersion are only read and must already be set.
    /// </summary>
    public static void Switch()
    {
        langSwitcher.startButtonText = "开始 !";
        langSwitcher.exitButtonText = "出口";
        langSwitcher.aboutButtonText = "关于";
        langSwitcher.highscoresButtonText = "高分数";
        langSwitcher.soundenable = "声音\n 打开";
        langSwitcher.sounddisable = "声音\n 关掉";
        langSwitcher.musicenable = "音乐\n 打开";
        langSwitcher.musicdisable = "音乐\n 关掉";
        langSwitcher.teamask = "1. 队名:";
        langSwitcher.teamnamebox = "队名";
        langSwitcher.timeask = "2. 比赛时间";
        langSwitcher.minute = "分钟";
        // This tip keeps its sentence on one line after the bold heading, where the other
        // languages split it.
        langSwitcher.helloDialogueTip = "<b>4. 帮助提示:</b>\n触摸屏控制鳍状肢左右.";
        langSwitcher.confirm = "确认";
        langSwitcher.back = "向后";
        langSwitcher.clicktocontinue = "轻触继续";
        langSwitcher.pause = "暂停";
        langSwitcher.continuegame = "游戏继续";
        langSwitcher.optionsText = "设置";
        langSwitcher.controlTypeText = "控制方法";
        langSwitcher.translateNotification = "这些翻译成多种语言使用谷歌翻译";
        langSwitcher.backtomainmenu = "主菜单";
        langSwitcher.yes = "是";
        langSwitcher.no = "没有";
        langSwitcher.exitconfirm = "你确定你要退出吗？";
        langSwitcher.restartconfirm = "重新启动目前的游戏？";
        langSwitcher.mmenuconfirm = "退出到主菜单？";        
        // The names keep a leading and a trailing space, and that padding carries into the unlock
        // hints below.
        langSwitcher.streetTeam = " 街球队 ";
        langSwitcher.pFC_TeamName = " ピンボール-FC ";
        langSwitcher.NYT_Theme = " 圣诞主题 ";
        langSwitcher.Ninjas = " 忍者 ";
        langSwitcher.Robots = " 机器人 ";       
        langSwitcher.Novruz_Theme = " 节日诺鲁孜节 ";
        langSwitcher.recordMessage = "在线的评级已经复活了 ！";
        langSwitcher.m = " 分钟";
        langSwitcher.welcomeText = "给一个名字给你的团队并点击确认";
        langSwitcher.endgametitle = "成绩";
        langSwitcher.restartgame = "重新开始";
        langSwitcher.levelSelect = "级别选择";
        // The golden-goal label carries its own yellow colour tag, so the text that shows it must
        // have rich text enabled to avoid printing the tag.
        langSwitcher.golden = "<color=yellow>金球</color>";
        langSwitcher.gameEnded = "比赛结束";
        langSwitcher.difLevel = "3. 难度";
        langSwitcher.easy = "容易";
        langSwitcher.normal = "平均";
        langSwitcher.hard = "难";
        langSwitcher.nyuButtonText = "好";
        langSwitcher.likeAsk = "你喜欢这个游戏？";
        langSwitcher.rateAsk = "想要在Google Play商店评分我们的游戏吗？";
        langSwitcher.emailAsk = "想通过电子邮件报告游戏问题吗？";
        // No unit follows the goal difference here, so the value reads "<color=orange>5</color>"
        // followed directly by the blank line and the next label.
        langSwitcher.notYetUnlocked_pFC = "有必要赢得 :\n<color=orange>" + langSwitcher.streetTeam + "</color>" + "\n\n净胜球 :\n<color=orange>" + 5 + "</color>" + "\n\n需要'难度' :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_nyTheme = "有必要赢得 :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>" + "\n\n净胜球 :\n<color=orange>" + 3 + "</color>" + "\n\n需要'难度' :\n<color=orange>" + langSwitcher.hard + "</color>";
        // The ninjas hint puts pFC_TeamName and NYT_Theme, in brackets, inside one orange span.
        // Across the five hints the differences run 5, 3, 3, 3 and 1.
        langSwitcher.notYetUnlocked_ninjas = "有必要赢得 :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\n净胜球 :\n<color=orange>" + 3 + "</color>" +  "\n\n需要'难度' :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_robots = "有必要赢得 :\n<color=orange>" + langSwitcher.Ninjas + "</color>" + "\n\n净胜球 :\n<color=orange>" + 3 + "</color>" + "\n\n需要'难度' :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.notYetUnlocked_novruz = "有必要赢得 :\n<color=orange>" + langSwitcher.Robots + "</color>" + "\n\n净胜球 :\n<color=orange>" + 1 + "</color>" + "\n\n需要'难度' :\n<color=orange>" + langSwitcher.hard + "</color>";
        langSwitcher.signInAsk = "启用谷歌游戏服务？ （它需要互联网连接）";
        langSwitcher.optionToggleText = "开机时显示";
        langSwitcher.unlocked = "现在解锁";
        langSwitcher.dontShowDonat = "不要再显示";
        langSwitcher.donateText = "游戏完全免费，但您可以自行支付作者支持";
        langSwitcher.yesDonate = "付款";
		langSwitcher.thanks = "<size=130><b>谢谢付款 ！</b></size>";
        langSwitcher.maybeLater = "也许下一次  :)";
        // This must be set before aboutText, which embeds it.
        langSwitcher.gameVersionText = "<size=45>版: " + langSwitcher.gameRealVersion + "</size>";
        // Unlike the Arabic and English about texts, this one has no block crediting the Arabic
        // translation. The title uses size 90 and the headings size 75.
        langSwitcher.aboutText = "<size=90>"+langSwitcher.gameName+"</size>\n"+langSwitcher.gameVersionText+"\n\n\n\n\n\n\n<size=75> <b>开发，设计:</b> </size>" + "\n Alex Marlow" + "\n(Northfield Games)" + "\n\n<size=75> <b>概念:</b> </size>" + "\n Alex Marlow," + "\n Sam Whitby" + "\n\n<size=75> <b> 音乐:</b> </size>" + "\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";
    }
}
