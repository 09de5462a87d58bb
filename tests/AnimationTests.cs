/*
 * Taps once on a ready scene, then checks the animations after 0.5, 5 and 10.5 seconds of waiting
 * in all. Parallel runs are off for the whole assembly, since every test shares the static Engine
 * objects, PlayerPrefs file and console.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AnimationTests
{
	/// <summary>
	/// Gives null once no live object has the name, which is how the asserts tell that an animation
	/// has removed itself.
	/// </summary>
	static GameObject Find(string name) { return Engine.objects.FirstOrDefault(o => o.name == name); }

	[Fact]
	public void EachAnimationMovesAsWrittenAndRemovesItselfAtItsBoundOrTime()
	{
		Scene.Ready();
		Player.Tap();
		var label = Engine.objects.First(o => o.name.StartsWith("labels["));
		float labelY = label.transform.localPosition.y;
		Player.Wait(0.5f);
		Assert.InRange(label.transform.localPosition.y - labelY, 0.2f, 0.3f);

		Player.Wait(4.5f);
		Assert.DoesNotContain(label, Engine.objects);
		Assert.Null(Find("magicwaveClose"));
		Assert.InRange(Find("WeedFallAnimation").transform.localPosition.x, 12.4f, 12.7f);
		Assert.InRange(Find("WeedsmallAnimation3").transform.localPosition.x, 12.4f, 12.7f);
		Assert.InRange(Find("WeedMoneyFallAnimation").transform.localPosition.y, -715.3f, -714.8f);
		Assert.InRange(Find("WeedPacketAnimation").transform.localPosition.y, 639.6f, 640.6f);
		Assert.InRange(Find("WeedboxAnimation").transform.localPosition.x, 498.4f, 498.6f);
		// The money icon turns at minus 10 degrees per second of game time, compared to one
		// decimal place.
		Assert.Equal(-10f * Time.time, Find("WeedMoneyRotateAnimation").transform.eulerAngles.z, 1);
		Assert.NotNull(Find("WeedFallAnimation").GetComponent<UI2DSprite>().sprite2D);

		Player.Wait(5.5f);
		foreach (var name in new[] { "WeedFallAnimation", "WeedsmallAnimation3", "WeedMoneyFallAnimation", "WeedPacketAnimation", "WeedboxAnimation" })
			Assert.Null(Find(name));
		Assert.NotNull(Find("WeedMoneyRotateAnimation"));
	}
}
