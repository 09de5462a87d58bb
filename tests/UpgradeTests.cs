/*
 * Exercises the upgrade panels from a given starting money. It covers buying a territory row,
 * reputation tiers that raise money per tap and unlock the next row, and the store popup shown
 * when money is short. It also covers operation rows that raise hourly farm income, which is
 * collected later.
 */
using UnityEngine;
using Xunit;

public class UpgradeTests
{
	[Fact]
	public void TerritoryRowBoughtPaysItsPriceRaisesLevelAndIncomeAndDoublesThePrice()
	{
		var game = Scene.Ready("100");
		Player.Click("TeritoryClick");
		Assert.True(Player.IsOpen("Territory"));
		// Row 0 starts at price 80, benefit 1 and level 0, while row 2 shows 1600 formatted as
		// 1.60K.
		Assert.Equal(new[] { "80", "1", "0" }, new[] { game.territoriesPrice[0].text, game.territoriesBenifit[0].text, game.territoriesLevel[0].text });
		Assert.Equal("1.60K", game.territoriesPrice[2].text);

		Player.Click("MoscowRussiaClick");
		// Buying row 0 takes 80 of 100, leaving 20, and the price doubles to 160.
		Assert.Equal("$ 20", game.gameScoreLabel.text);
		Assert.Equal(new[] { "160", "2", "1" }, new[] { game.territoriesPrice[0].text, game.territoriesBenifit[0].text, game.territoriesLevel[0].text });
		Assert.Equal("$ 1", game.territoryLabel.text);
		// One second of $1 territory income takes 20 to 21.
		Player.Wait(1f);
		Assert.Equal(21, (int)Scene.Score());
	}

	[Fact]
	public void ReputationTiersRaiseMoneyPerTapAndTheLastTierUnlocksTheNextRow()
	{
		var game = Scene.Ready("1200");
		Player.Click("ReputationClick");
		Assert.Equal("400", game.reputationPrice[0].text);
		Assert.True(game.reputationLock[1].gameObject.activeSelf);
		Player.Click("JunkieClick");
		Assert.Equal(1200, (int)Scene.Score());

		// Two Student purchases raise per-tap money from 2 to 5 and complete row 0, which lifts
		// the lock on row 1.
		Player.Click("StudentClick");
		Assert.Equal("$ 2", game.weedPerClickLabel.text);
		Assert.True(game.reputationLock[1].gameObject.activeSelf);
		Player.Click("StudentClick");
		Assert.Equal("$ 5", game.weedPerClickLabel.text);
		Assert.Equal("Completed", game.reputationBenifit[0].text);
		Assert.False(game.reputationLock[1].gameObject.activeSelf);
		Assert.True(game.reputationBenifit[1].gameObject.activeSelf);

		Player.Click("ReputationClose");
		Player.Click("farmUnlockclose");
		Player.Click("tutoria3CloseClick");
		Player.Tap();
		// At $5 per tap, one tap pays 5, 10 or 15.
		Assert.Contains((int)Scene.Score(), new[] { 5, 10, 15 });
	}

	[Fact]
	public void UpgradeWithTooLittleMoneyOpensTheStorePopupAndTakesNothing()
	{
		var game = Scene.Ready("79");
		Player.Click("TeritoryClick");
		Player.Click("MoscowRussiaClick");
		Assert.True(Player.IsOpen("storePopUp"));
		Assert.Equal("0", PlayerPrefs.GetString("territoriesLevel0"));
		Assert.Equal("0", PlayerPrefs.GetString("territorytotal"));
		Player.Click("StorePopUPClick");
		Assert.True(Player.IsOpen("store"));
		Assert.False(Player.IsOpen("Territory"));
		Assert.Equal(79, (int)Scene.Score());
	}

	[Fact]
	public void OperationsUnlockAtFiveHundredAndTheirRowsRaiseTheFarm()
	{
		var game = Scene.Ready("1700");
		Player.Wait(0.1f);
		Assert.True(Player.IsOpen("farmUnlockpopup"));
		Assert.True(game.farmIcon.activeSelf);
		Player.Click("farmUnlockclose");
		Assert.True(Player.IsOpen("tutoria3"));
		Player.Click("tutoria3CloseClick");

		Player.Click("OperationsClick");
		Assert.Equal("400", game.OperationsPrice[0].text);
		Player.Click("CarTrunkBlueberryHazeClick");
		Player.Click("CabineCinderella99Click");
		// The two rows leave 100 of the 1700 and set total hourly income to 260.
		Assert.Equal("260", PlayerPrefs.GetString("totalhrs"));
		Assert.Equal("1600", PlayerPrefs.GetString("totalcapacity"));
		Assert.Equal(100, (int)Scene.Score());
		Player.Click("OperationsClose");
		Assert.Equal("$ 260/Hr", game.farmTotalHours.text);

		PlayerPrefs.SetString("earnedvalue", "0");
		// At 260 an hour, about 4.33 is earned each minute, so 61 seconds store 4.
		Player.Wait(61f);
		Assert.Equal("4", PlayerPrefs.GetString("earnedvalue"));
		Player.Pause();
		// Backdating the saved pause time by ten minutes makes resuming add about 40 more, giving
		// 44.
		PlayerPrefs.SetString("sysString", System.DateTime.Now.AddMinutes(-10).ToBinary().ToString());
		Player.Resume();
		Assert.Equal("44", PlayerPrefs.GetString("earnedvalue"));

		var before = Scene.Score();
		Player.Click("FarmClick");
		Assert.True(Player.IsOpen("farm"));
		Player.Click("collectFarmClick");
		Assert.Equal(before + 44, Scene.Score());
		Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
	}
}
