/*
 * Checks what a tap on the packet earns: a multiple of the stored money-per-tap value plus one
 * floating label, or nothing while a panel is open.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TapTests
{
	/// <summary>
	/// Floating labels are found by their "labels[" name prefix.
	/// </summary>
	static int FloatingLabels() { return Engine.objects.Count(o => o.name.StartsWith("labels[")); }

	[Fact]
	public void TapOnThePacketPaysOneToThreeTimesMoneyPerTapAndSpawnsALabel()
	{
		Scene.Ready();
		PlayerPrefs.SetString("tatalreput", "10");

		Player.Tap();
		Assert.Contains((int)Scene.Score(), new[] { 10, 20, 30 });
		Assert.Equal(1, FloatingLabels());
		Assert.Equal("$ " + (int)Scene.Score(), Player.game.gameScoreLabel.text);
	}

	[Fact]
	public void TapUnderAPanelOrAwayFromThePacketEarnsNothing()
	{
		Scene.Ready();
		Player.Press(10f, 10f);
		Player.Click("TeritoryClick");
		Player.Tap();
		Assert.Equal(0, (int)Scene.Score());
		Assert.Equal(0, FloatingLabels());
	}
}
