using System.Linq;
using UnityEngine;
using Xunit;

public class TapTests
{
	static int Score() { return int.Parse(PlayerPrefs.GetString("gamescore")); }

	static int FloatingLabels() { return Engine.objects.Count(o => o.name.StartsWith("labels[")); }

	[Fact]
	public void TapOnThePacketPaysOneToThreeTimesMoneyPerTapAndSpawnsALabel()
	{
		Scene.Fresh();
		Player.Click("tutorialCloseClick");
		PlayerPrefs.SetString("tatalreput", "10");

		Player.Tap();
		Assert.Contains(Score(), new[] { 10, 20, 30 });
		Assert.Equal(1, FloatingLabels());
		Assert.Equal("$ " + Score(), Player.game.gameScoreLabel.text);
	}

	[Fact]
	public void TapUnderAPanelOrAwayFromThePacketEarnsNothing()
	{
		Scene.Fresh();
		Player.Click("tutorialCloseClick");
		Player.Press(10f, 10f);
		Player.Click("TeritoryClick");
		Player.Tap();
		Assert.Equal(0, Score());
		Assert.Equal(0, FloatingLabels());
	}
}
