using System.IO;
using System.Numerics;
using UnityEngine;

/// <summary>A first launch: the example's scene on cleared prefs.</summary>
static class Scene
{
	public static GameManager Fresh()
	{
		File.Delete(PlayerPrefs.path);
		Prime31.IAP.Reset();
		return Player.Launch();
	}

	/// <summary>A first launch with the tutorial's first page closed, so the menus open.</summary>
	public static GameManager Ready(string score = "0")
	{
		var game = Fresh();
		Player.Click("tutorialCloseClick");
		PlayerPrefs.SetString("gamescore", score);
		return game;
	}

	public static BigInteger Score()
	{
		return BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
	}
}
