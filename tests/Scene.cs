using System.IO;
using UnityEngine;

/// <summary>A first launch: the example's scene on cleared prefs.</summary>
static class Scene
{
	public static GameManager Fresh()
	{
		File.Delete(PlayerPrefs.path);
		return Player.Launch();
	}
}
