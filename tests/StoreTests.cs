/*
 * Checks the store's purchases against Prime31.IAP.paid: unpaid ones grant nothing, paid ones
 * grant their reward, and restore gives back what was bought.
 */
using UnityEngine;
using Xunit;

public class StoreTests
{
	static readonly string[] purchases = {
		"cashBoostClick", "extraBoostClick", "crazyBoostClick", "superCrazyBoostClick", "autoClickerClick", "doubleBalanceClick",
		"doubleMoneyPerSecondClick", "unlockAllAccessoriesClick", "autoclickerlifeClick", "removeAdsClick" };

	[Fact]
	public void EveryPurchaseAnswersUnpaidAndRestoreGrantsNothing()
	{
		var game = Scene.Ready("100");
		PlayerPrefs.SetString("territorytotal", "0");
		Player.Click("StoreClick");
		Assert.True(Player.IsOpen("store"));
		foreach (var purchase in purchases)
		{
			Player.Click(purchase);
			Assert.False(Player.IsOpen("storewaitPopUp"));
		}
		// Restore with nothing bought leaves the score at 100 and the flags at 0, and highlights
		// row 9 of the store.
		Player.Click("Restoreclick");
		Assert.True(game.storeTransperntBox[9].gameObject.activeSelf);
		Assert.Equal(100, (int)Scene.Score());
		Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
		Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
		Assert.Equal(0, PlayerPrefs.GetInt("currentlevel16"));
		Assert.False(Player.IsOpen("autoclickerPopUp"));
		Assert.True(Player.IsOpen("store"));
	}

	[Fact]
	public void PaidPurchaseGrantsItsRewardAndRestoreGivesBackWhatWasBought()
	{
		var game = Scene.Ready("100");
		Player.Click("cashBoostClick");
		Assert.Equal(100, (int)Scene.Score());
		Prime31.IAP.paid = true;
		Player.Click("cashBoostClick");
		// The cash boost adds 2,000,000, so 100 becomes 2000100, which Calculations shows as
		// 2.00M.
		Assert.Equal(2000100, (int)Scene.Score());
		Assert.Equal("$ 2.00M", game.gameScoreLabel.text);

		Player.Click("removeAdsClick");
		Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
		Assert.Null(UnityEngine.Object.FindObjectOfType(typeof(AdViewTest)));

		PlayerPrefs.SetInt("purchasednoads", 0);
		Prime31.IAP.paid = false;
		// Restore gives purchasednoads back even with paid set to false.
		Player.Click("Restoreclick");
		Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
	}
}
