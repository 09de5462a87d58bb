/*
 * Checks Calculations, which shortens a number string with suffixes, and the timers that credit
 * time spent away on resume.
 */
using System;
using UnityEngine;
using Xunit;

public class RuleTests
{
	[Fact]
	public void CalculationsShortensAtEachSuffixBoundaryAndLeavesTooLongValues()
	{
		var game = Scene.Fresh();
		Assert.Equal("999", game.Calculations("999"));
		// Two decimals are cut, not rounded, while the leading part is under 100, and none after
		// that, so 999999 gives 999K and not 1000K.
		Assert.Equal("1.23K", game.Calculations("1234"));
		Assert.Equal("12.34K", game.Calculations("12345"));
		Assert.Equal("999K", game.Calculations("999999"));
		Assert.Equal("1.00M", game.Calculations("1000000"));
		Assert.Equal("1.00B", game.Calculations("1000000000"));
		// Past B the suffixes combine: each further factor of a billion adds a B, so 117 zeros
		// after 123 give 13 B's, while 121 digits come back unchanged.
		Assert.Equal("1.00KB", game.Calculations("1" + new string('0', 12)));
		Assert.Equal("1.00MB", game.Calculations("1" + new string('0', 15)));
		Assert.Equal("1.00BB", game.Calculations("1" + new string('0', 18)));
		Assert.Equal("1.00KBB", game.Calculations("1" + new string('0', 21)));
		Assert.Equal("123BBBBBBBBBBBBB", game.Calculations("123" + new string('0', 117)));
		var tooLong = "1" + new string('0', 120);
		Assert.Equal(tooLong, game.Calculations(tooLong));
	}

	[Fact]
	public void TimersSubtractTheTimeAwayAndCreditTheFarmByWholeMinutes()
	{
		var game = Scene.Ready();
		PlayerPrefs.SetString("earnedvalue", "0");
		PlayerPrefs.SetString("totalhrs", "600");
		PlayerPrefs.SetString("totalcapacity", "100000");
		Player.Click("MagicBallClick");
		Player.Click("magicBallVideoClick");
		Player.Wait(31f);
		PlayerPrefs.SetInt("magicautoclick", 5);
		Player.Click("MagicBallClick");
		Player.Click("magicBallVideoClick");
		Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));

		Player.Pause();
		// Away times are stored as DateTime.ToBinary strings; 150 seconds away credits 2 whole
		// minutes at 600 an hour, 10 a minute, so 20.
		var away = DateTime.Now.AddSeconds(-150).ToBinary().ToString();
		PlayerPrefs.SetString("sysString", away);
		PlayerPrefs.SetString("sysStringwatchad", away);
		Player.Resume();
		Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));
		Player.Wait(0.1f);
		// The ad timer counts down 600 seconds, and 150 already gone leaves 450, shown as 07 min :
		// 30 sec.
		Assert.Equal("Next Ad in 07 min : 30 sec", game.storeVideoLabel.text);

		Player.Pause();
		PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-59).ToBinary().ToString());
		PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.AddSeconds(-600).ToBinary().ToString());
		Player.Resume();
		Assert.Equal("20", PlayerPrefs.GetString("earnedvalue"));
		Player.Wait(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("magicballshow"));
		Assert.True(game.magicBallIconIcon.activeSelf);

		// An hourly amount beyond the int range over a day away must print no exception, resumed
		// by a wait or by opening the farm, and fills only up to the capacity of 100.
		PlayerPrefs.SetString("totalhrs", "6000000000");
		PlayerPrefs.SetString("totalcapacity", "100");
		foreach (var afterResume in new Action[] { () => Player.Wait(0.1f), () => Player.Click("FarmClick") })
		{
			Player.Pause();
			PlayerPrefs.SetString("sysString", DateTime.Now.AddDays(-1).ToBinary().ToString());
			Player.Resume();
			Assert.DoesNotContain("Exception", Scene.Printed(afterResume));
			Assert.Equal("100", PlayerPrefs.GetString("earnedvalue"));
			Assert.Equal(125, game.farmindicator.transform.localScale.x);
		}
		Assert.True(Player.IsOpen("farm"));
	}
}
