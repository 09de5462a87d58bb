/*
 * Checks that per-second income moves the score and fills the level bar, and that passing a
 * threshold promotes, with the gift popup shown only at some levels.
 */
using UnityEngine;
using Xunit;

public class IncomeTests
{
	[Fact]
	public void IncomePerSecondFillsTheLevelBarAndPromotes()
	{
		var game = Scene.Ready();
		PlayerPrefs.SetString("territorytotal", "5000");
		Player.Wait(1f);
		Assert.Equal(5000, (int)Scene.Score());
		// One second of 5000 income leaves the bar 187 wide at level 1, and the next second passes
		// the threshold, so the label reads 2 and the bar restarts at 0.
		Assert.Equal(187f, game.levelIndicator.transform.localScale.x);
		Assert.Equal("1", game.gameLevelLabel.text);

		Player.Wait(1f);
		Assert.Equal("2", game.gameLevelLabel.text);
		Assert.Equal("You reached level 2", game.claimgiftLabel.text);
		Assert.Equal(0f, game.levelIndicator.transform.localScale.x);
		Assert.False(Player.IsOpen("ClaimGift"));
	}

	[Fact]
	public void ProgressPastSeveralThresholdsJumpsToARewardLevel()
	{
		var game = Scene.Ready();
		PlayerPrefs.SetString("levelindicate", "600000");
		Player.Wait(0.1f);
		Assert.Equal("4", game.gameLevelLabel.text);
		Assert.Equal(1, PlayerPrefs.GetInt("currentlevel2"));
		Assert.Equal(1, PlayerPrefs.GetInt("currentlevel3"));
		Assert.Equal(0, PlayerPrefs.GetInt("currentlevel5"));
		Assert.True(Player.IsOpen("ClaimGift"));
		Assert.False(game.mainMenu.activeSelf);
		Assert.Equal("You reached level 4", game.claimgiftLabel.text);

		// Claiming the level 4 reward leads straight into customization, where the first badge is
		// equipped.
		Player.Click("ClaimRewardClick");
		Assert.False(Player.IsOpen("ClaimGift"));
		Assert.True(Player.IsOpen("customization"));
		Assert.Equal("Equipped", game.CustomizePrice[0].text);
	}
}
