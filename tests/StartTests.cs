/*
 * Checks what a first launch seeds and what a relaunch keeps, and that each launch leaves exactly
 * three comeback reminders.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstLaunchSeedsAndSecondLaunchKeepsScoreLevelAndPurchases()
	{
		var game = Scene.Fresh();
		Assert.Equal("$ 0", game.gameScoreLabel.text);
		Assert.Equal("1", game.gameLevelLabel.text);
		Assert.Equal("80", PlayerPrefs.GetString("territoriesPrice0"));
		Assert.True(Player.IsOpen("tutorial"));

		PlayerPrefs.SetString("gamescore", "500");
		Player.Click("tutorialCloseClick");
		Player.Click("MoscowRussiaClick");
		Player.Quit();

		game = Player.Launch();
		// Moscow costs 80, so 500 leaves 420 after the relaunch, and its next price doubles to
		// 160.
		Assert.Equal("$ 420", game.gameScoreLabel.text);
		Assert.Equal("1", PlayerPrefs.GetString("territoriesLevel0"));
		Assert.Equal("160", PlayerPrefs.GetString("territoriesPrice0"));
	}

	[Fact]
	public void EachLaunchReplacesTheThreeComebackReminders()
	{
		Scene.Fresh();
		Player.Launch();
		// After two launches only three reminders remain, at 3, 7 and 11 days counted in seconds.
		Assert.Equal(new long[] { 3 * 86400, 7 * 86400, 11 * 86400 }, Prime31.EtceteraAndroid.notifications.Select(n => n.secondsFromNow));
	}
}
