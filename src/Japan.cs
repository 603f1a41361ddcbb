/*
 * Loads the Japanese text set by writing a Japanese string into each langSwitcher static text
 * field it names, replacing whatever a previous language left there. langSwitcher.langSwitch calls
 * it when the stored language code is "Jap". Later assignments build on earlier ones: the
 * team-name and difficulty strings must be set before the unlock hints, and the version line
 * before the about text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Japan {
	public Japan () {
	
	}



	/// <summary>
	/// The method only assigns values and checks nothing, so calling it again rewrites the same
	/// values. It does not refresh any on-screen text by itself.
	/// </summary>
	public static void Switch () {
		langSwitcher.startButtonText = "始めます !";
		langSwitcher.exitButtonText = "出口";
		langSwitcher.aboutButtonText = "について";
		langSwitcher.highscoresButtonText = "高得点";
		langSwitcher.soundenable = "音\n オン";
		langSwitcher.sounddisable = "音\n オフ";
		langSwitcher.musicenable = "音楽\n オン";
		langSwitcher.musicdisable = "音楽\n オフ";
		langSwitcher.teamask = "1. チームの名前:";
		langSwitcher.teamnamebox = "チームの名前";
		langSwitcher.timeask = "2. 試合時間";
		langSwitcher.minute = "分";
		// The <b> tag is Unity rich text. The leading "4." continues the numbered prompts in
		// teamask, timeask and difLevel.
		langSwitcher.helloDialogueTip = "<b>4. コントロールヒント :</b>\n制御フリッパーに画面の左右をタッチします。";
		langSwitcher.confirm = "確認します";
		langSwitcher.back = "戻る";
		langSwitcher.clicktocontinue = "続行するためにタッチ";
		langSwitcher.pause = "一時停止";
		langSwitcher.continuegame = "再開";
		langSwitcher.optionsText = "設定";
		langSwitcher.controlTypeText = "の制御方法";
		langSwitcher.translateNotification = "これらの言語にGoogleが翻訳使用して翻訳";
		langSwitcher.backtomainmenu = "メインメニュー";
		langSwitcher.yes = "はい";
		langSwitcher.no = "いいえ";
		langSwitcher.exitconfirm = "本当にやめる気？";
		langSwitcher.restartconfirm = "現在のゲームを再起動しますか？";
		langSwitcher.mmenuconfirm = "メインメニューに終了しますか？";



		// Team and theme names carry a space on each side, and that padding shows up in every
		// unlock hint below that embeds them.
		langSwitcher.streetTeam = " ストリートチーム ";
		langSwitcher.pFC_TeamName = " 弹球-FC ";
		langSwitcher.NYT_Theme = " クリスマスのテーマ ";
		langSwitcher.Ninjas = " 忍者 ";
		langSwitcher.Robots = " ロボット ";
		langSwitcher.Novruz_Theme = " Novruz 休日 ";


		langSwitcher.recordMessage = "オンラインの評価が上昇している !";
		langSwitcher.m = " 分";

		langSwitcher.welcomeText = "その後 の確認 ]をクリックしますあなたのチームに名前を付けます ";

		langSwitcher.endgametitle = "スコア";
		langSwitcher.restartgame = "再起動";

		langSwitcher.levelSelect = "レベルの選択";
		langSwitcher.golden = "<color=yellow>ゴールデンゴール</color>";
		langSwitcher.gameEnded = "ゲームが終了しました";

		langSwitcher.difLevel = "3. 難易度";
		langSwitcher.easy = "簡単";
		langSwitcher.normal = "平均";
		langSwitcher.hard = "難しいです";
		
		langSwitcher.nyuButtonText = "OK";

		langSwitcher.likeAsk = "あなたはこのゲームが好きでしたか？";
		langSwitcher.rateAsk = "Googleで私たちのゲームPlayストアを評価しますか？";
		langSwitcher.emailAsk = "電子メールでのゲームの問題を報告したいですか？";
		

		// Each unlock hint reads the team names and hard as already set above. If these lines were
		// moved earlier, they would pick up the previous language's words, or empty text on a
		// first call, because C# concatenates null as "". The goal difference is an int that
		// becomes decimal text, so + 5 yields "<color=orange>5</color>".
		langSwitcher.notYetUnlocked_pFC = "我々は勝たなければなりません :\n<color=orange>" + langSwitcher.streetTeam + "</color>\n\n得失点差 :\n<color=orange>" + 5 + "</color>\n\n必要な難易度 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_nyTheme = "我々は勝たなければなりません :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>\n\n得失点差 :\n<color=orange>" + 3 + "</color>\n\n必要な難易度 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_ninjas = "我々は勝たなければなりません :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>\n\n得失点差 :\n<color=orange>" + 3 + "</color>\n\n必要な難易度 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_robots = "我々は勝たなければなりません :\n<color=orange>" + langSwitcher.Ninjas + "</color>\n\n得失点差 :\n<color=orange>" + 3 + "</color>\n\n必要な難易度 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_novruz = "我々は勝たなければなりません :\n<color=orange>" + langSwitcher.Robots + "</color>\n\n得失点差 :\n<color=orange>" + 1 + "</color>\n\n必要な難易度 :\n<color=orange>" + langSwitcher.hard + "</color>";



		langSwitcher.signInAsk = "グーグルゲームサービスを有効にしますか？ （それはインターネット接続が必要になります）";
		langSwitcher.optionToggleText = "ショー\nの起動時に";
		langSwitcher.unlocked = "今ロック解除";

		langSwitcher.dontShowDonat = "もう一度表示しないでください";
		langSwitcher.donateText = "ゲームは完全に無料ですが、あなたは自主的な支払いをして作者をサポートすることができます";
		langSwitcher.yesDonate = "支払いをする";
		langSwitcher.thanks = "<size=130><b>お支払いありがとうございます！</b></size>";
		langSwitcher.maybeLater = "多分次回  :)";


		// gameRealVersion holds Application.version, captured when langSwitcher's static fields
		// were initialised.
		langSwitcher.gameVersionText = "<size=45>版: " + langSwitcher.gameRealVersion + " </size>";

		// This must come after gameVersionText, because it embeds that string verbatim. The run of
		// \n leaves blank lines between the title block and the credits.
		langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + " </size>\n" + langSwitcher.gameVersionText + "\n\n\n\n\n\n\n<size=75> <b>開発、設計:</b> </size>\n Alex Rowan\n(Example Games)\n\n<size=75> <b>コンセプト:</b> </size>\n Alex Rowan,\n Sam Carver\n\n<size=75> <b> 音楽:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";




	}

}
