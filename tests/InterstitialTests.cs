/*
 * Captures console output around each step and looks for ad lines: none in the first 4 seconds and
 * an AdMob interstitial in the next 2, one on Escape, an Audience Network one within 6 seconds of
 * closing the quit popup, and one on opening Operations only after time has passed.
 */
using UnityEngine;
using Xunit;

public class InterstitialTests
{
	[Fact]
	public void InterstitialsShowAtStartOnEscapeAndFromOperations()
	{
		Scene.Ready();
		Assert.DoesNotContain("interstitial shown", Scene.Printed(() => Player.Wait(4f)));
		Assert.Contains("[ad] AdMob interstitial shown", Scene.Printed(() => Player.Wait(2f)));

		Scene.Ready();
		Assert.Contains("[ad] AdMob interstitial shown", Scene.Printed(Player.Back));
		Player.Click("applicationQuitYesClose");
		Assert.Contains("[ad] Audience Network interstitial shown", Scene.Printed(() => Player.Wait(6f)));
		Assert.DoesNotContain("[ad]", Scene.Printed(() => Player.Click("OperationsClick")));
		Player.Click("OperationsClose");
		Player.Wait(55f);
		Assert.Contains("[ad] Audience Network interstitial shown", Scene.Printed(() => Player.Click("OperationsClick")));
	}

	[Fact]
	public void NoInterstitialOnceAdsAreRemoved()
	{
		Scene.Ready();
		// Setting purchasednoads and relaunching through Quit, which saves the prefs, stops every
		// interstitial path checked above.
		PlayerPrefs.SetInt("purchasednoads", 1);
		Player.Quit();
		Player.Launch();
		Player.Click("tutorialCloseClick");
		var output = Scene.Printed(() =>
		{
			Player.Back();
			Player.Click("applicationQuitYesClose");
			Player.Wait(62f);
			Player.Click("OperationsClick");
		});
		Assert.DoesNotContain("interstitial", output);
	}
}
