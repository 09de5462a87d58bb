using UnityEngine;
using Xunit;

/// <summary>Each slip mended in the code, seen through what the player gets.</summary>
public class SlipTests
{
	[Fact]
	public void AdMobWatchStartsOneThirtySecondCooldown()
	{
		var game = Scene.Fresh();
		Player.Click("tutorialCloseClick");
		Player.Click("MagicBallClick");
		Player.Click("magicBallVideoClick");
		Assert.False(game.magicBallIconIcon.activeSelf);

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
		Assert.Equal("Get", game.CustomizePriceBGs[1].text);
		Assert.Equal("Get", game.CustomizePriceBGs[2].text);

		Player.Click("Bgs2Click");
		Assert.True(Player.IsOpen("store"));
	}
}
