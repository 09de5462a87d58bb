/*
 * Walks the first-run tutorial through its opening popup, a hand prompt shown until the score
 * passes 2, two more popups and finally the bottom bar. After a relaunch the tutorial stays
 * finished, but quitting midway resets both score and progress.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	[Fact]
	public void TutorialStepsEndWithTheBottomBarAndStayFinished()
	{
		var game = Scene.Fresh();
		Assert.True(Player.IsOpen("tutorial"));
		Assert.False(game.bottom.activeSelf);
		Player.Click("tutorialCloseClick");
		Assert.True(game.tutorialHand.activeSelf);
		while (Scene.Score() <= 2) Player.Tap();
		Assert.False(game.tutorialHand.activeSelf);
		Assert.True(Player.IsOpen("tutorial1"));
		Player.Click("tutorial1CloseClick");
		Assert.True(Player.IsOpen("tutorial2"));
		Player.Click("tutorial2CloseClick");
		Assert.True(game.bottom.activeSelf);
		Assert.False(Player.IsOpen("tutoria3"));

		Player.Quit();
		game = Player.Launch();
		Assert.False(Player.IsOpen("tutorial"));
		Assert.Equal(1, PlayerPrefs.GetInt("tutorialHand"));
		Player.Click("RankingClick");
		// After the tutorial, this popup button reopens tutorial1 instead of trophies.
		Player.Click("tutorialPopUpClick");
		Assert.False(Player.IsOpen("trophies"));
		Assert.True(Player.IsOpen("tutorial1"));
	}

	[Fact]
	public void RelaunchInTheMiddleOfTheTutorialStartsOver()
	{
		Scene.Ready();
		while (Scene.Score() <= 2) Player.Tap();
		Player.Quit();
		var game = Player.Launch();
		Assert.Equal("$ 0", game.gameScoreLabel.text);
		Assert.Equal(0, PlayerPrefs.GetInt("tutorialHand"));
	}
}
