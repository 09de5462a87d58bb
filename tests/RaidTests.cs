/*
 * Sets the score to the first raid's threshold and checks the raid popup: it blocks other menus,
 * offers a face-down card pick that is restored on relaunch, and ends in a green bonus, a red
 * penalty or the wildcard store.
 */
using UnityEngine;
using Xunit;

public class RaidTests
{
	/// <summary>A first launch whose score has just reached the first raid's threshold.</summary>
	static GameManager Raided(string territorytotal = "0")
	{
		var game = Scene.Ready();
		// Copying fbiride1 into gamescore puts the score exactly on the threshold, and the short
		// wait lets the raid open.
		PlayerPrefs.SetString("gamescore", PlayerPrefs.GetString("fbiride1"));
		PlayerPrefs.SetString("territorytotal", territorytotal);
		PlayerPrefs.SetInt("operationsunlock", 1);
		Player.Wait(0.1f);
		return game;
	}

	[Fact]
	public void RaidOpensAtItsThresholdAndThePickedCardIsRestoredOnRelaunch()
	{
		var game = Raided();
		Assert.True(Player.IsOpen("fbi"));
		Assert.True(game.fbiScene1.activeSelf);
		Assert.Equal("card_single", game.fbicards[0].spriteName);
		Player.Click("TeritoryClick");
		Assert.False(Player.IsOpen("Territory"));

		Player.Click("fbicard3click");
		Assert.True(game.fbiScene2.activeSelf);
		// The first turned card among 0 to 4 is the pick, and card 5 shows its number counted from
		// 1.
		int picked = System.Array.FindIndex(game.fbicards, c => c.spriteName != "card_single");
		Assert.InRange(picked, 0, 4);
		Assert.Equal((picked + 1).ToString(), game.fbicards[5].spriteName);

		Player.Quit();
		game = Player.Launch();
		Assert.True(Player.IsOpen("fbi"));
		Assert.True(game.fbiScene2.activeSelf);
		Assert.Equal((picked + 1).ToString(), game.fbicards[5].spriteName);
		Assert.Equal(1, PlayerPrefs.GetInt("fbi1"));
	}

	[Fact]
	public void GreenBonusAndRedPenaltyMoveScoreAndIncome()
	{
		var game = Raided("1000");
		var score = Scene.Score();
		game.CommonFbiClicks(2);
		Player.Click("fbicardGreenBtnclick");
		Assert.True(Player.IsOpen("fbiclaimReward"));
		// Green adds a quarter to both the score and the income, so 1000 income becomes 1250.
		Assert.Equal(score + score / 4, Scene.Score());
		Assert.Equal("1250", PlayerPrefs.GetString("territorytotal"));
		Player.Click("greenOkayClaimClick");
		Assert.False(Player.IsOpen("fbi"));

		PlayerPrefs.SetString("gamescore", "1000");
		game.fbi.SetActive(true);
		game.CommonFbiClicks(1);
		// Red takes 70 percent: 700 of a 1000 score and 875 of 1250 income, leaving 300 and 375.
		Assert.Equal("PAY PENALTY \nCREDITS -700\nVOTES /SEC -875 VOTES", game.redLabel.text);
		Player.Click("fbicardRedBtnclick");
		Assert.True(Player.IsOpen("fbiRed"));
		Assert.Equal(300, (int)Scene.Score());
		Assert.Equal("375", PlayerPrefs.GetString("territorytotal"));
		Player.Click("RedOkayClick");
		Assert.False(Player.IsOpen("fbi"));
	}

	[Fact]
	public void GreenWithoutWildcardsOpensTheirStoreWhereOnlyAPaidPurchaseAddsThem()
	{
		var game = Raided();
		game.CommonFbiClicks(5);
		Player.Click("fbicardGreenBtnclick");
		Assert.True(game.fbiScene3.activeSelf);
		Player.Click("fbicard5pcsclick");
		Assert.Equal(0, PlayerPrefs.GetInt("wildcards"));
		Assert.False(Player.IsOpen("storewaitPopUp"));

		Prime31.IAP.paid = true;
		Player.Click("fbicard5pcsclick");
		Assert.Equal("X 5", game.wildcardLabel.text);
		Player.Click("fbicardgobackclick");
		Player.Click("fbicardGreenBtnclick");
		Assert.True(Player.IsOpen("fbiGreen"));
		// Green uses three wildcards, so the 5 bought leave 2; with none it opens the wildcard
		// store instead.
		Assert.Equal(2, PlayerPrefs.GetInt("wildcards"));
		Player.Click("greenOkayClick");
		Assert.False(Player.IsOpen("fbi"));
	}
}
