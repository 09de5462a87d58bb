using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AnimationTests
{
	[Fact]
	public void PacketRisesTwoUnitsASecondAndGoesPastItsBound()
	{
		Engine.Reset();
		var packet = new GameObject("packet");
		packet.AddComponent<WeedPacketAnimation>();
		packet.transform.localPosition = new Vector3(0f, 649f, 0f);
		Engine.LoadScene();

		for (int i = 0; i < 15; i++) Engine.Frame(1f / 30f);
		Assert.InRange(packet.transform.localPosition.y, 649.9f, 650.1f);
		Assert.Contains(packet, Engine.objects);

		for (int i = 0; i < 3; i++) Engine.Frame(1f / 30f);
		Assert.DoesNotContain(packet, Engine.objects);
	}
}
