/*
 * Fills langSwitcher's static text fields with the Turkish strings for menus, dialogs, team and
 * theme names, unlock hints, the donation screen and the about screen. Switch only writes fields,
 * so calling it again simply rewrites them. Order matters: several later strings are concatenated
 * from fields assigned earlier in the same call, and the version and about text also read
 * gameRealVersion and gameName, which are not assigned here. Newlines inside strings split labels
 * over lines, and the angle-bracket tags are rich-text markup for color, size and bold.
 */
using UnityEngine;

public class Turkish {

	public static void Switch()
	{
		langSwitcher.startButtonText = "Başla !"; 
		langSwitcher.exitButtonText = "Çıkış";
		langSwitcher.aboutButtonText = "Oyun hakkında";
		langSwitcher.highscoresButtonText = "Yüksek Puanlar";
		// The \n splits each toggle label over two lines on its button.
		langSwitcher.soundenable = "Ses\n açık";
		langSwitcher.sounddisable = "Ses\n kapalı";
		langSwitcher.musicenable = "Müzik\n açık";
		langSwitcher.musicdisable = "Müzik\n kapalı";
		// The numbered prefixes 1. to 4. run across the setup prompts and end at the control tip.
		langSwitcher.teamask = "1. Takım adı:";
		langSwitcher.teamnamebox = "takım adı";
		langSwitcher.timeask = "2. Maç süresi";
		langSwitcher.minute = "dak.";
		// Bold and line breaks use rich-text tags, which must stay paired.
		langSwitcher.helloDialogueTip = "<b>4. Kumanda:</b>\nEkranın sağ ve sol kenarlarına\ndokunarak manivelaları idare edin.";
		langSwitcher.confirm = "Onayla";
		langSwitcher.back = "Geri";
		langSwitcher.clicktocontinue = "Devam etmek için buraya dokunun";
		langSwitcher.pause = "Durma";
		langSwitcher.continuegame = "Devam et";
		langSwitcher.optionsText = "Seçenekler";
		langSwitcher.controlTypeText = "Kumanda Tipi";
		langSwitcher.translateNotification = "Diğer dillere çevrilmeler Google Translate ile yapılmşdır";
		langSwitcher.backtomainmenu = "Ana Menü";
		langSwitcher.yes = "Evet";
		langSwitcher.no = "Hayır";
		langSwitcher.exitconfirm = "Oyunu terk etmek\nistiyorsunuz?";
		langSwitcher.restartconfirm = "Oyunu yeniden\nbaşlatmaq istiyorsunuz?";
		langSwitcher.mmenuconfirm = "Ana Menüye\n geri dönmek istiyorsunuz?";
		// Team and theme names carry padding spaces and are reused below inside the unlock hints,
		// so they must be assigned before those.
		langSwitcher.streetTeam = " Sokak  Ekibi ";
		langSwitcher.pFC_TeamName = " Pinbol  Takımı ";
		langSwitcher.NYT_Theme = " 'Yılbaşı' teması ";
		langSwitcher.Ninjas = " Ninjalar ";
		langSwitcher.Robots = " Robotlar";
		langSwitcher.Novruz_Theme = " Novruz Tatili ";
		langSwitcher.recordMessage = "Online derece arttı !";
		langSwitcher.m = " dak.";
		langSwitcher.welcomeText = "Takımınıza ad verip Onayla düğmesine dokunun";
		
		langSwitcher.endgametitle = "Hesap";
		langSwitcher.restartgame = "Yeniden başla";
		langSwitcher.levelSelect = "Düzey Seçimi";
		langSwitcher.golden = "<color=yellow>Altın gol</color>";
		langSwitcher.gameEnded = "Oyun bitmişdir";
		langSwitcher.difLevel = "3. Zorluk seviyesi";
		langSwitcher.easy = "Kolay";
		langSwitcher.normal = "Orta";
		langSwitcher.hard = "Zor";
		langSwitcher.nyuButtonText = "Tamam";
		langSwitcher.likeAsk = "Oyunu\nbeyendiniz mi ?";
		langSwitcher.rateAsk = "Google Play-e geçip\n oyuna oy vermek \nister misiniz?";
		langSwitcher.emailAsk = "Oyundakı her hangi bir\nbozukluk hakda bize mesaj\nyazmak ister misiniz ?";

		// Each unlock hint joins the team to beat, a literal goal margin and the hard label, all
		// assigned earlier; the margins are 5 here and then 3, 3, 3 and 1. The int is concatenated
		// as text, so changing it alters only this message.
		langSwitcher.notYetUnlocked_pFC = "Yenmek gerekiyor :\n<color=orange>" + 
			langSwitcher.streetTeam + "</color>" + "\n\nGereken Gol Farkı :\n<color=orange>" + 
				5 + "</color>" + "\n\nGereken Zorluk Derecesi :\n<color=orange>" + 
					langSwitcher.hard + "</color>" ;
		
		langSwitcher.notYetUnlocked_nyTheme = "Yenmek gerekiyor :\n<color=orange>" + 
			langSwitcher.pFC_TeamName + "</color>" + "\n\nGereken Gol Farkı :\n<color=orange>" + 
				3 + "</color>" + "\n\nGereken Zorluk Derecesi :\n<color=orange>" + 
					langSwitcher.hard + "</color>" ;
		
		// This hint puts the theme name in parentheses after the team name, inside the same orange
		// span.
		langSwitcher.notYetUnlocked_ninjas = "Yenmek gerekiyor :\n<color=orange>" + 
			langSwitcher.pFC_TeamName  + "\n(" + langSwitcher.NYT_Theme + ")</color>" + "\n\nGereken Gol Farkı :\n<color=orange>" + 
				3 + "</color>" + "\n\nGereken Zorluk Derecesi :\n<color=orange>" + 
					langSwitcher.hard + "</color>" ;
		
		langSwitcher.notYetUnlocked_robots = "Yenmek gerekiyor :\n<color=orange>" + 
			langSwitcher.Ninjas + "</color>" + "\n\nGereken Gol Farkı :\n<color=orange>" + 
				3 + "</color>" + "\n\nGereken Zorluk Derecesi :\n<color=orange>" + 
					langSwitcher.hard + "</color>" ;
		
		langSwitcher.notYetUnlocked_novruz = "Yenmek gerekiyor :\n<color=orange>" + 
			langSwitcher.Robots + "</color>" + "\n\nGereken Gol Farkı :\n<color=orange>" + 
				1 + "</color>" + "\n\nGereken Zorluk Derecesi :\n<color=orange>" + 
					langSwitcher.hard + "</color>" ;
		
		
		langSwitcher.signInAsk = "Google Onlayn Kaydetme, Değerlendirme ve Google Başarılar-ı\naktif etmek istiyor musunuz? \n\n(internet bağlantısı gerektirir)";
		langSwitcher.optionToggleText = "Bu pencereyi\noyun açıldığında göster";
		langSwitcher.unlocked = "şimdi Kilitsiz";
		langSwitcher.dontShowDonat   = "Bir daha\ngösterme";
		langSwitcher.donateText = "Oyun Tamamile Ücretsizdir. Ama Siz müellife destek olmak için Gönüllü Ödeme yapabilirsiniz";
		langSwitcher.yesDonate = "Ödeme\nYapmak";
		// Size 120 enlarges and bolds only the thanks line.
		langSwitcher.thanks    = "ÖDEME İÇİN\n<size=120><b>Teşekkür ederim !</b></size>";
		langSwitcher.maybeLater = "Belki bir dahaki\nseferde  :)";


		// Built before aboutText, which embeds it; the version value itself comes from
		// gameRealVersion.
		langSwitcher.gameVersionText = "<size=45>Versiyon: " + 
			langSwitcher.gameRealVersion + "</size>";
		
		// The about text stacks the game name, version, credits and music credits, using seven
		// blank lines and size tags to space sections; each size tag is closed before the next
		// heading.
		langSwitcher.aboutText = "<size=90>" + langSwitcher.gameName + "</size>\n" + langSwitcher.gameVersionText 
			+ "\n\n\n\n\n\n\n" 
				+ "<size=75> <b>Programcı, Tasarımcı:</b> </size>" 
					+ "\nAli Demir" + "\n(Northwind Games)" 
						+ "\n\n\n" 
							+ "<size=75> <b> Fikir:</b> </size> " 
								
								+ "\nAli Demir," + "\n Kerem Yıldız" 
									
									+ "\n\n\n" + "<size=75> <b> Müzik:</b> </size> " 
										+ "\n Main Menu " + "\n E's Jammy Jams - 'Darktown Strutters Ball'" 
											
											+ "\n\n Street Team Theme " + "\n Silent Partner - 'Greenery'" 
												
												+ "\n\n PFC Theme " + "\n Silent Partner - 'Dog and Pony Show'" 
													
													+ "\n\n New Year Theme " + "\n Kevin MacLeod - 'Jingle Bells' <size=40>" + "\n Creative Commons Attribution license </size>" 
														
														+ "\n\n Ninjas Theme " + "\n Silent Partner - 'The Great Avenger'" 
															
															+ "\n\n Robots Theme " + "\n Jingle Punks - 'Talk to Me'" 
																
																+ "\n\n Novruz Theme " + "\n Uzeyir Hajibeyov - 'Cengi'" + "<size=40>\n Azerbaijani Traditional Instrumenal Song </size>"; 
		

	}

}
