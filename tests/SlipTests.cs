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
}
