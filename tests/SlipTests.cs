/*
 * Checks four player-facing rules: one 30-second cooldown after an AdMob watch, background 2
 * locked below level 8, the farm's per-minute filling and the price shown on reputation row one.
 */
using UnityEngine;
using Xunit;

/// <summary>Each slip mended in the code, seen through what the player gets.</summary>
public class SlipTests
{
	[Fact]
	public void AdMobWatchStartsOneThirtySecondCooldown()
	{
		var game = Scene.Ready();
		Player.Click("MagicBallClick");
		Player.Click("magicBallVideoClick");
		Assert.False(game.magicBallIconIcon.activeSelf);

		// Still hidden at 25 seconds and visible by 33 brackets the 30-second cooldown.
		Player.Wait(25f);
		Assert.False(game.magicBallIconIcon.activeSelf);
		Player.Wait(8f);
		Assert.True(game.magicBallIconIcon.activeSelf);
	}

	[Fact]
	public void BackgroundTwoReadsGetBelowLevelEightAsItsTapOpensTheStore()
	{
		var game = Scene.Fresh();
		PlayerPrefs.SetString("levelindicate", "5000000");
		Player.Click("tutorialCloseClick");
		Assert.Equal("5", game.gameLevelLabel.text);
		Player.Click("CustomizeClick");
		Player.Click("CustomizeScrollBGClick");
		// Level 5 is below 8, so both backgrounds read Get and a tap on background 2 goes to the
		// store.
		Assert.Equal("Get", game.CustomizePriceBGs[1].text);
		Assert.Equal("Get", game.CustomizePriceBGs[2].text);

		Player.Click("Bgs2Click");
		Assert.True(Player.IsOpen("store"));
	}

	[Fact]
	public void FarmFillsOneSixtiethOfItsHourlyAmountEachMinuteOfPlay()
	{
		var game = Scene.Fresh();
		PlayerPrefs.SetString("earnedvalue", "0");
		PlayerPrefs.SetString("totalhrs", "600");
		PlayerPrefs.SetString("totalcapacity", "100000");
		Player.Wait(62f);
		// 62 seconds hold one whole minute, and 600 an hour over 60 minutes gives 10.
		Assert.Equal("10", PlayerPrefs.GetString("earnedvalue"));
		Assert.Equal("$ 10 / 100K", game.farmTotalCapacity.text);
	}

	[Fact]
	public void ReputationRowOneShowsThePriceItCharges()
	{
		var game = Scene.Ready();
		Player.Click("ReputationClick");
		Assert.Equal("6.82K", game.reputationPrice[1].text);

		PlayerPrefs.SetString("gamescore", "1200");
		Player.Click("StudentClick");
		Player.Click("StudentClick");
		Assert.Equal("6.82K", game.reputationPrice[1].text);
		PlayerPrefs.SetString("gamescore", "6820");
		// The row's 6.82K price is exactly what it charges: 6820 buys level 1 and leaves $ 0.
		Player.Click("JunkieClick");
		Assert.Equal("1", game.reputationLevel[1].text);
		Assert.Equal("$ 0", game.gameScoreLabel.text);
	}
}
