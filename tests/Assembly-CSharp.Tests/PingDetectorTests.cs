/*
 * Checks that XYPingDetector pings its address, stores the delay in delayTime and waits
 * updateDuration before the next ping: half a second into a one-second interval the reset -1
 * stays.
 */
using System.Threading;
using UnityEngine;
using Xunit;

public class PingDetectorTests : GameTest
{
	[Fact]
	public void PingsTheAddressAndAgainAfterTheInterval()
	{
		XYPingDetector detector = new GameObject("ping").AddComponent<XYPingDetector>();
		detector.IP = "127.0.0.1";
		detector.updateDuration = 1f;
		RunUntil(() => detector.delayTime >= 0);
		Assert.InRange(detector.delayTime, 0, 1000);
		detector.delayTime = -1;
		PlayerLoop.RunFrame(0.5f);
		Thread.Sleep(100);
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal(-1, detector.delayTime);
		RunUntil(() => detector.delayTime >= 0);
		Assert.InRange(detector.delayTime, 0, 1000);
	}
}
