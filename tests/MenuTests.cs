/*
 * Exercises the side menus: customization badges and backgrounds, the settings panel with music,
 * links and reset, sharing, the Escape quit popup and the rule that only one panel is open at
 * once. Quits and relaunches check what survives in the saved prefs.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void BadgesAndBackgroundsEquipWhenUnlockedAndSendLockedOnesToTheStore()
	{
		var game = Scene.Ready();
		Player.Click("CustomizeClick");
		Assert.Equal(new[] { "Equipped", "Get", "Get" }, new[] { game.CustomizePrice[0].text, game.CustomizePrice[1].text, game.CustomizePrice[2].text });
		Assert.True(game.profilebadges[0].activeSelf);

		// With these two level keys set, badge 2 can be equipped but badge 3 stays locked, so its
		// tap later goes to the store.
		PlayerPrefs.SetInt("currentlevel8", 1);
		PlayerPrefs.SetInt("currentlevel16", 1);
		Player.Click("profileBabges2Click");
		Assert.Equal(new[] { "Equip", "Equipped" }, new[] { game.CustomizePrice[0].text, game.CustomizePrice[1].text });
		Assert.False(game.profilebadges[0].activeSelf);
		Assert.True(game.profilebadges[1].activeSelf);

		Player.Click("CustomizeScrollBGClick");
		Assert.Equal("Equip", game.CustomizePriceBGs[1].text);
		Player.Click("Bgs2Click");
		Assert.True(game.BGS[1].activeSelf);
		Assert.False(game.BGS[0].activeSelf);
		Assert.Equal("Equipped", game.CustomizePriceBGs[1].text);

		Player.Click("profileBabges3Click");
		Assert.False(Player.IsOpen("customization"));
		Assert.True(Player.IsOpen("store"));
		// A locked item opens the store highlighted at row 4 and scrolled to a clip offset of
		// minus 685.
		Assert.True(game.storeTransperntBox[4].gameObject.activeSelf);
		Assert.Equal(-685f, game.storeScrollViewSetValuesUP.clipOffset.y);
	}

	[Fact]
	public void SettingsTurnMusicOffAndOnOpenLinksAndResetWipesTheSave()
	{
		var game = Scene.Ready("1234");
		Player.Click("RankingClick");
		Assert.True(Player.IsOpen("trophies"));
		Assert.True(game.musicoff.activeSelf);
		// The music choice is kept in prefs, so after the relaunch the main audio stays off until
		// MusicOn is tapped.
		Player.Click("MusicOff");
		Assert.False(game.mainaud.activeSelf);
		Assert.True(game.musicon.activeSelf);
		Assert.True(game.rankingTransperntBox[2].gameObject.activeSelf);
		Player.Quit();
		game = Player.Launch();
		Assert.False(game.mainaud.activeSelf);
		Player.Click("MusicOn");
		Assert.True(game.mainaud.activeSelf);
		Assert.True(game.mainaud.GetComponent<AudioSource>().enabled);

		var output = Scene.Printed(() =>
		{
			// Each tap is caught from the console: rateUs prints a review page line, two links
			// print [open] lines and MoreGames opens its popup.
			foreach (var link in new[] { "rateUs", "feedback", "connectfb", "moreGamesCafe", "share", "MoreGames" }) Player.Click(link);
		});
		Assert.Contains("review page", output);
		Assert.Contains("[open] https://forms.example/feedback", output);
		Assert.Contains("[open] http://moregames.example/cafe", output);
		Assert.True(game.rankingTransperntBox[0].gameObject.activeSelf);
		Assert.False(game.rankingTransperntBox[7].gameObject.activeSelf);
		Assert.True(Player.IsOpen("moreGamesPopup"));

		// Reset asks to quit, and the next launch starts from $ 0 with the tutorial, as on a first
		// launch.
		Player.Click("reset");
		Assert.True(Engine.quitRequested);
		game = Player.Launch();
		Assert.Equal("$ 0", game.gameScoreLabel.text);
		Assert.True(Player.IsOpen("tutorial"));
	}

	[Fact]
	public void ShareSavesAScreenshotAndHandsItToTheShareSheet()
	{
		Scene.Ready();
		var file = System.IO.Path.Combine(Application.persistentDataPath, "screenshot.png");
		System.IO.File.Delete(file);
		var output = Scene.Printed(() => Player.Click("share"));
		Assert.True(System.IO.File.Exists(file));
		Assert.Contains("[share] " + Application.persistentDataPath + "/screenshot.png", output);
	}

	[Fact]
	public void EscapeOpensTheQuitPopupAndYesQuits()
	{
		Scene.Ready("42");
		Player.Back();
		Assert.True(Player.IsOpen("QuitApplication"));
		// While the quit popup is open other menus do not open; applicationQuitYesClose only
		// closes the popup, and applicationQuitYesClick quits.
		Player.Click("TeritoryClick");
		Assert.False(Player.IsOpen("Territory"));
		Player.Click("applicationQuitYesClose");
		Assert.False(Player.IsOpen("QuitApplication"));
		Player.Back();
		Player.Click("applicationQuitYesClick");
		Assert.True(Engine.quitRequested);
		// The score of 42 is read back on relaunch from the saved prefs.
		Player.Launch();
		Assert.Equal(42, (int)Scene.Score());
	}

	[Fact]
	public void MenusOpenOneAtATime()
	{
		Scene.Ready();
		string[] menus = { "TeritoryClick", "ReputationClick", "OperationsClick", "CustomizeClick", "StoreClick", "RankingClick", "FarmClick" };
		string[] panels = { "Territory", "Reputation", "Operations", "customization", "store", "trophies", "farm" };
		string[] closes = { "TeritoryClose", "ReputationClose", "OperationsClose", "CustomizeClose", "StoreClose", "RankingClose", "FarmClose" };
		for (int i = 0; i < menus.Length; i++)
		{
			Player.Click(menus[i]);
			// Tapping every menu button while menu i is open must leave only panel i open, and
			// closes[i] then shuts it for the next round.
			foreach (var other in menus) Player.Click(other);
			foreach (var panel in panels) Assert.Equal(panel == panels[i], Player.IsOpen(panel));
			Player.Click(closes[i]);
		}
	}
}
