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

	/// <summary>What the game printed while the action ran.</summary>
	public static string Printed(System.Action action)
	{
		var output = new System.IO.StringWriter();
		var stdout = System.Console.Out;
		System.Console.SetOut(output);
		try { action(); } finally { System.Console.SetOut(stdout); }
		return output.ToString();
	}
}
