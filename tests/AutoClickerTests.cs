/*
 * Runs the three auto clickers and checks that each adds score only while it runs: the bought
 * 60-second one, the 30-second one from the magic ball's ad and the lifetime one. Each test sets
 * operationsunlock to 1 first.
 */
using UnityEngine;
using Xunit;

public class AutoClickerTests
{
	[Fact]
	public void BoughtAutoClickerTapsForSixtySecondsThenFades()
	{
		var game = Scene.Ready();
		PlayerPrefs.SetInt("operationsunlock", 1);
		Prime31.IAP.paid = true;
		Player.Click("autoClickerClick");
		Assert.True(Player.IsOpen("autoclickerPopUp"));
		Player.Click("autoclickerOkayClick");
		Assert.True(game.autoclickertime.activeSelf);
		Player.Wait(30f);
		// At least 900 after 30 seconds means about 30 taps a second, and at that half-way point
		// the clock hand stands at minus 180 degrees.
		Assert.True(Scene.Score() >= 900);
		Assert.Equal(-180f, game.clockmovement.transform.localEulerAngles.z, 0);
		Player.Wait(31f);
		Assert.Equal(0, PlayerPrefs.GetInt("autoclicker"));
		var score = Scene.Score();
		Player.Wait(1f);
		// After expiry the timer widget fades over a few seconds before it is hidden, and no score
		// is added meanwhile.
		Assert.True(game.autoclickertime.GetComponent<UIWidget>().alpha < 0.99f);
		Player.Wait(3f);
		Assert.False(game.autoclickertime.activeSelf);
		Assert.Equal(score, Scene.Score());
	}

	[Fact]
	public void MagicBallAutoClickerTapsForThirtySeconds()
	{
		var game = Scene.Ready();
		PlayerPrefs.SetInt("operationsunlock", 1);
		Player.Click("MagicBallClick");
		Player.Click("magicBallVideoClick");
		Player.Click("autoclickerOkayAutoClick");
		Player.Wait(15f);
		Assert.Equal(1, PlayerPrefs.GetInt("autoclickerauto"));
		Assert.Equal(-180f, game.clockmovement.transform.localEulerAngles.z, 0);
		Player.Wait(16f);
		Assert.Equal(0, PlayerPrefs.GetInt("autoclickerauto"));
		var score = Scene.Score();
		Assert.True(score >= 450);
		Player.Wait(1f);
		Assert.Equal(score, Scene.Score());
	}

	[Fact]
	public void LifetimeAutoClickerTapsWhileSwitchedOn()
	{
		var game = Scene.Ready();
		PlayerPrefs.SetInt("operationsunlock", 1);
		Prime31.IAP.paid = true;
		Player.Click("autoclickerlifeClick");
		Assert.True(game.autoClickLife.activeSelf);
		Player.Wait(1f);
		Assert.True(Scene.Score() >= 30);
		// Tapping autoClickerOnClick stops the lifetime clicker and shows autoClickLifeOff, and
		// autoClickerOffClick starts it again.
		Player.Click("autoClickerOnClick");
		Assert.True(game.autoClickLifeOff.activeSelf);
		var score = Scene.Score();
		Player.Wait(1f);
		Assert.Equal(score, Scene.Score());
		Player.Click("autoClickerOffClick");
		Player.Wait(1f);
		Assert.True(Scene.Score() > score);
	}
}
