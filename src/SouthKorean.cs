/*
 * Loads the Korean text set, used when the stored language code is "SK", by assigning
 * langSwitcher's static strings one by one. The strings are built in order: team names and the
 * difficulty word come before the unlock hints that quote them, and the version line comes before
 * the about text that contains it. Running it again simply overwrites the same fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class SouthKorean {
	public SouthKorean () {
	
	}



	/// <summary>
	/// The method holds no state of its own; all results live in langSwitcher.
	/// </summary>
	public static void Switch () {
		langSwitcher.startButtonText = "지금 플레이 !";
		langSwitcher.exitButtonText = "출구";
		langSwitcher.aboutButtonText = "약";
		langSwitcher.highscoresButtonText = "고득점";
		langSwitcher.soundenable = "사운드\n 켜다";
		langSwitcher.sounddisable = "사운드\n 끄다";
		langSwitcher.musicenable = "음악\n 켜다";
		langSwitcher.musicdisable = "음악\n 끄다";
		langSwitcher.teamask = "1. 팀 이름:";
		langSwitcher.teamnamebox = "팀 이름";
		langSwitcher.timeask = "2. 경기 시간";
		langSwitcher.minute = "의사록";
		// Two \n breaks spread the control hint over three lines under the bold numbered heading.
		langSwitcher.helloDialogueTip = "<b>4. 도움말 팁 :</b>\n제어 오리발에 화면의\n왼쪽과 오른쪽을 터치합니다.";
		langSwitcher.confirm = "확인";
		langSwitcher.back = "뒤로";
		langSwitcher.clicktocontinue = "계속하려면 터치";
		langSwitcher.pause = "중지";
		langSwitcher.continuegame = "이력서 ";
		langSwitcher.optionsText = "설정";
		langSwitcher.controlTypeText = "제어 방법";
		langSwitcher.translateNotification = "다음 언어로 Google 번역을 사용하여 번역";
		langSwitcher.backtomainmenu = "주 메뉴";
		langSwitcher.yes = "예";
		langSwitcher.no = "아니";
		langSwitcher.exitconfirm = "당신은 당신이 종료 하시겠습니까?";
		langSwitcher.restartconfirm = "현재 게임을 다시 시작?";
		langSwitcher.mmenuconfirm = "메인 메뉴로 종료?";



		// The spaces around each name reappear inside the unlock hints below.
		langSwitcher.streetTeam = " 거리 팀 ";
		langSwitcher.pFC_TeamName = " 핀볼-FC ";
		langSwitcher.NYT_Theme = " 크리스마스 테마 ";
		langSwitcher.Ninjas = " 닌자 ";
		langSwitcher.Robots = " 로봇 ";
		langSwitcher.Novruz_Theme = " 노우 루즈 휴일 ";


		langSwitcher.recordMessage = "온라인 등급 상승 했다 !";
		// This string starts with a space, so appending it to a number gives "3 의사록", while minute
		// has no such space.
		langSwitcher.m = " 의사록";

		langSwitcher.welcomeText = "당신의 팀에 이름을 지정하고 확인을 클릭합니다";

		langSwitcher.endgametitle = "점수";
		langSwitcher.restartgame = "다시 ";

		langSwitcher.levelSelect = "레벨 선택";
		langSwitcher.golden = "<color=yellow>골든 목표</color>";
		langSwitcher.gameEnded = "게임 종료";

		langSwitcher.difLevel = "3. 어려움의 정도";
		langSwitcher.easy = "쉬운";
		langSwitcher.normal = "평균";
		langSwitcher.hard = "어려운";
		
		langSwitcher.nyuButtonText = "승인";

		langSwitcher.likeAsk = "당신은이 게임이 마음에 듭니까?";
		langSwitcher.rateAsk = "Google에서 우리의 게임은 플레이 스토어 평가 하시겠습니까?";
		langSwitcher.emailAsk = "이메일로 게임 문제를보고 하시겠습니까?";


		// The concatenation depends on streetTeam and hard being set above. The integer 5 turns
		// into the text "5" inside the orange rich-text colour tag.
		langSwitcher.notYetUnlocked_pFC = "승리 할 필요가있다 :\n<color=orange>" + langSwitcher.streetTeam + "</color>\n\n목표의 차이 :\n<color=orange>" + 5 + "</color>\n\n'난이도'를 요구 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_nyTheme = "승리 할 필요가있다 :\n<color=orange>" + langSwitcher.pFC_TeamName + "</color>\n\n목표의 차이 :\n<color=orange>" + 3 + "</color>\n\n'난이도'를 요구 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_ninjas = "승리 할 필요가있다 :\n<color=orange>" + langSwitcher.pFC_TeamName + "\n(" + langSwitcher.NYT_Theme + ")</color>\n\n목표의 차이 :\n<color=orange>" + 3 + "</color>\n\n'난이도'를 요구 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_robots = "승리 할 필요가있다 :\n<color=orange>" + langSwitcher.Ninjas + "</color>\n\n목표의 차이 :\n<color=orange>" + 3 + "</color>\n\n'난이도'를 요구 :\n<color=orange>" + langSwitcher.hard + "</color>";
		langSwitcher.notYetUnlocked_novruz = "승리 할 필요가있다 :\n<color=orange>" + langSwitcher.Robots + "</color>\n\n목표의 차이 :\n<color=orange>" + 1 + "</color>\n\n'난이도'를 요구 :\n<color=orange>" + langSwitcher.hard + "</color>";



		langSwitcher.signInAsk = "구글 게임 서비스를 사용 하시겠습니까? (그것은 인터넷 연결이 필요합니다)";
		langSwitcher.optionToggleText = "시작시 표시";
		langSwitcher.unlocked = "지금 잠금 해제";

		langSwitcher.dontShowDonat = "다시 표시하지 마십시오";
		langSwitcher.donateText = "게임은 완전히 무료이지만, 자발적인 지불을 통해 저자를 지원할 수 있습니다";
		langSwitcher.yesDonate = "지불하기";
		langSwitcher.thanks = "<size=130><b>지불 주셔서 감사합니다 !</b></size>";
		langSwitcher.maybeLater = "어쩌면\n다른 시간  :)";


		// Appends the version captured from Application.version.
		langSwitcher.gameVersionText = "<size=45>버전: " + langSwitcher.gameRealVersion + " </size>";

		// This needs the gameVersionText set just above. The <size> tags scale the title, headings
		// and licence lines separately.
		langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + " </size>\n" + langSwitcher.gameVersionText + "\n\n\n\n\n\n\n<size=75> <b>개발, 디자인:</b> </size>\n Alex Rowan\n(Example Games)\n\n<size=75> <b>개념:</b> </size>\n Alex Rowan,\n Sam Carver\n\n<size=75> <b> 음악:</b> </size>\n Main Menu \n E's Jammy Jams - 'Darktown Strutters Ball'\n\n Street Team Theme \n Silent Partner - 'Greenery'\n\n PFC Theme \n Silent Partner - 'Dog and Pony Show'\n\n New Year Theme \n Kevin MacLeod - 'Jingle Bells' <size=40>\n Creative Commons Attribution license </size>\n\n Ninjas Theme \n Silent Partner - 'The Great Avenger'\n\n Robots Theme \n Jingle Punks - 'Talk to Me'\n\n Novruz Theme \n Uzeyir Hajibeyov - 'Cengi'<size=40>\n Azerbaijani Traditional Instrumenal Song </size>";




	}

}
