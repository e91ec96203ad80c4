using System;
using UnityEngine;
using Xunit;

public class NguiWidgetTests
{
	public NguiWidgetTests() { PlayerLoop.Reset(); }

	[Fact]
	public void DynamicsNodeShowsOnlyTheChosenState()
	{
		GameObject[] states = { new GameObject("s0"), new GameObject("s1"), new GameObject("s2") };
		UIDynamicsNode node = new GameObject("node").AddComponent<UIDynamicsNode>();
		node.kUIDynamicsState = states;
		node.SetState(1);
		Assert.Equal(new[] { false, true, false }, Array.ConvertAll(states, s => s.activeSelf));
		node.SetState(3);
		Assert.Equal(new[] { false, false, false }, Array.ConvertAll(states, s => s.activeSelf));
	}
}
