/*
 * Walks the magic ball through its rewards: the first watch goes through AdMob for the auto
 * clicker, and later watches go through Unity Ads for the boost and for cash tiers, with a
 * cooldown between watches and a longer lock after the last tier.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MagicBallTests
{
	/// <summary>
	/// Opens the ball's popup and starts its video in one go.
	/// </summary>
	static void Watch()
	{
		Player.Click("MagicBallClick");
		Player.Click("magicBallVideoClick");
	}

	[Fact]
	public void FirstWatchThroughAdMobGivesTheAutoClickerThenUnityAdsGivesTheBoost()
	{
		var game = Scene.Ready("1000");
		Player.Click("MagicBallClick");
		Assert.Equal("Watch an Ad to get \nAuto Clicker for 30 seconds", game.magicballLabel.text);
		Player.Click("magicBallVideoClick");
		Assert.True(Player.IsOpen("autoclickerPopUpAuto"));
		Assert.False(Prime31.AdMob.isRewardBasedAdReady());
		Assert.False(game.magicBallIconIcon.activeSelf);

		Player.Click("MagicBallClick");
		Assert.False(Player.IsOpen("MagicBallPopUp"));
		Player.Wait(31f);
		Assert.True(game.magicBallIconIcon.activeSelf);

		Player.Click("MagicBallClick");
		Assert.Equal("Watch an Ad to gain 25% increase in \nMoney / Click from Reputations for 2 hours.", game.magicballLabel.text);
		Player.Click("magicBallVideoClick");
		Assert.Equal("$ 1 + 25%", game.weedPerClickLabel.text);
	}

	[Fact]
	public void UnityAdsTiersPaySkippedKeepsTheTierFailedGivesItBackAndSixLockTheBall()
	{
		var game = Scene.Ready("1000");
		// With autoclickerlifeonce set, the first watch pays cash instead of the auto clicker, so
		// 1000 becomes 1100.
		PlayerPrefs.SetInt("autoclickerlifeonce", 1);
		Watch();
		Assert.Equal(1100, (int)Scene.Score());
		Player.Wait(31f);

		Advertisement.Reset();
		Watch();
		Assert.Equal(1, PlayerPrefs.GetInt("magicautoclickonce"));
		// A failed show leaves magicautoclickonce as it was, while a skipped one moves it on, pays
		// nothing and starts no cooldown.
		Advertisement.Initialize("");
		Advertisement.result = ShowResult.Failed;
		Watch();
		Assert.Equal(1, PlayerPrefs.GetInt("magicautoclickonce"));
		Advertisement.result = ShowResult.Skipped;
		Watch();
		Assert.Equal(2, PlayerPrefs.GetInt("magicautoclickonce"));
		Assert.Equal(1100, (int)Scene.Score());
		Assert.True(game.magicBallIconIcon.activeSelf);

		Advertisement.result = ShowResult.Finished;
		int[] paid = { 30, 10, 20, 40 };
		foreach (var percent in paid)
		{
			var before = Scene.Score();
			Player.Click("MagicBallClick");
			// Each tier pays before times percent over 100 in whole numbers, so 1100 at 30 percent
			// would add 330 and give 1430.
			Assert.Equal("Earn $ " + game.Calculations((before * percent / 100).ToString()) + " for Watching!", game.magicballLabel.text);
			Player.Click("magicBallVideoClick");
			Assert.Equal(before + before * percent / 100, Scene.Score());
			Assert.True(Player.IsOpen("watchAdpopup"));
			if (percent != 40) Player.Wait(31f);
		}
		Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));
		Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
		Player.Wait(31f);
		Player.Click("MagicBallClick");
		Assert.False(game.magicBallIconIcon.activeSelf);
		// After the fourth tier the ball stays hidden and comes back only after a further 575
		// seconds.
		Player.Wait(575f);
		Assert.True(game.magicBallIconIcon.activeSelf);
	}
}
