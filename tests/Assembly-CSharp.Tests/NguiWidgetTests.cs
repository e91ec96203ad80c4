/*
 * Checks NGUI widgets by sending them UICamera.Notify events and running frames in place of real
 * input, then reading back positions, active flags and settings. The scroll view test traces drag
 * bounds, snapping and click tweens with cells 80 units apart in a 320-wide panel.
 */
using System;
using UnityEngine;
using Xunit;

public class NguiWidgetTests : GameTest
{
	[Fact]
	public void LanguageSelectionListsKnownLanguagesAndSetsTheChosenOne()
	{
		Localization.knownLanguages = new[] { "English", "French" };
		Localization.language = "English";
		GameObject go = new GameObject("language");
		// Adding LanguageSelection also brings a UIPopupList, filled from knownLanguages with the
		// current language selected.
		go.AddComponent<LanguageSelection>();
		UIPopupList list = go.GetComponent<UIPopupList>();
		Assert.Equal(new[] { "English", "French" }, list.items);
		Assert.Equal("English", list.value);
		PlayerLoop.RunFrame(0.1f);
		list.value = "French";
		Assert.Equal("French", Localization.language);
	}

	[Fact]
	public void ButtonActivateSetsItsTarget()
	{
		GameObject target = new GameObject("target");
		GameObject button = new GameObject("button");
		UIButtonActivate activate = button.AddComponent<UIButtonActivate>();
		activate.target = target;
		activate.state = false;
		// A click sets the target to state rather than toggling it, so two clicks with state false
		// leave it inactive.
		UICamera.Notify(button, "OnClick", null);
		UICamera.Notify(button, "OnClick", null);
		Assert.False(target.activeSelf);
		activate.state = true;
		UICamera.Notify(button, "OnClick", null);
		Assert.True(target.activeSelf);
	}

	[Fact]
	public void DynamicsNodeShowsOnlyTheChosenState()
	{
		GameObject[] states = { new GameObject("s0"), new GameObject("s1"), new GameObject("s2") };
		UIDynamicsNode node = new GameObject("node").AddComponent<UIDynamicsNode>();
		node.kUIDynamicsState = states;
		node.SetState(1);
		Assert.Equal(new[] { false, true, false }, Array.ConvertAll(states, s => s.activeSelf));
		// An index past the end, 3 for three states, turns every state off without an error.
		node.SetState(3);
		Assert.Equal(new[] { false, false, false }, Array.ConvertAll(states, s => s.activeSelf));
	}

	[Fact]
	public void ScrollViewDragsWithinBoundsSnapsAndTweensToCells()
	{
		GameObject root = new GameObject("scroll");
		// The root stays inactive until the container, centre and cells are set, so the view is
		// enabled with them in place.
		root.SetActive(false);
		root.AddComponent<UIPanel>().baseClipRegion = new Vector4(0f, 0f, 320f, 100f);
		SimpleScrollView view = root.AddComponent<SimpleScrollView>();
		view.moveContainer = new GameObject("container").transform;
		view.moveContainer.SetParent(root.transform);
		view.CenterOnObj = new GameObject("center").transform;
		view.ChildCount = 10;
		GameObject[] cells = new GameObject[10];
		for (int i = 0; i < cells.Length; i++)
		{
			cells[i] = new GameObject("cell" + i);
			cells[i].transform.SetParent(view.moveContainer);
			cells[i].transform.localPosition = new Vector3(i * 80f, 0f, 0f);
			cells[i].AddComponent<SimpleScrollDragView>().scrollView = view;
		}
		root.SetActive(true);

		UICamera.Notify(cells[2], "OnDrag", new Vector2(-100f, 0f));
		// A drag that would leave the bounds is dropped, not clamped: -100 then -500 stays at
		// -100.
		UICamera.Notify(cells[2], "OnDrag", new Vector2(-500f, 0f));
		Assert.Equal(-100f, view.moveContainer.localPosition.x, 3);
		// Releasing snaps to the nearest cell over a few frames: -100 goes to -80, one cell width.
		UICamera.Notify(cells[2], "OnPress", false);
		for (int i = 0; i < 4; i++) PlayerLoop.RunFrame(0.1f);
		Assert.Equal(-80f, view.moveContainer.localPosition.x, 3);
		// Clicking cell 3 tweens until it sits at the panel centre, at -3 × 80 = -240, passing
		// between -80 and -240 on the way.
		UICamera.Notify(cells[3], "OnClick", null);
		PlayerLoop.RunFrame(0.3f);
		float halfway = view.moveContainer.localPosition.x;
		Assert.InRange(halfway, -239f, -81f);
		for (int i = 0; i < 4; i++) PlayerLoop.RunFrame(0.1f);
		Assert.Equal(-240f, view.moveContainer.localPosition.x, 3);
		UICamera.Notify(cells[3], "OnDrag", new Vector2(239.8f, 0f));
		UICamera.Notify(cells[3], "OnPress", false);
		// Released 0.2 short of 0, the container lands exactly on 0 with no frame run.
		Assert.Equal(0f, view.moveContainer.localPosition.x);
		UICamera.Notify(cells[9], "OnClick", null);
		PlayerLoop.RunFrame(2f);
		// Clicking the last cell stops at -480, short of the -720 that would centre it.
		Assert.Equal(-480f, view.moveContainer.localPosition.x, 3);
	}

	[Fact]
	public void SpinWithMouseTurnsItselfOnDrag()
	{
		GameObject go = new GameObject("model");
		go.AddComponent<XSpinWithMouse>().speed = 2f;
		PlayerLoop.RunFrame(0.1f);
		UICamera.Notify(go, "OnDrag", new Vector2(10f, 0f));
		// 10 pixels at speed 2 turn the object -10 degrees about y.
		Quaternion expected = Quaternion.Euler(0f, -10f, 0f);
		Assert.Equal(expected.y, go.transform.localRotation.y, 4);
		Assert.Equal(expected.w, go.transform.localRotation.w, 4);
		Assert.Equal(UICamera.ClickNotification.None, UICamera.currentTouch.clickNotification);
	}

	[Fact]
	public void ParticleScaleShrinksOnlyOnNarrowScreens()
	{
		Screen.SetResolution(1024, 768, false);
		Transform narrow = Effect();
		PlayerLoop.RunFrame(0.1f);
		Screen.SetResolution(1920, 1080, false);
		Transform wide = Effect();
		PlayerLoop.RunFrame(0.1f);
		// At 1024x768 the scale of 2 becomes 1.5, three quarters of it; at 1920x1080 it stays 2.
		Assert.Equal(1.5f, narrow.localScale.x, 4);
		// The inactive child is scaled as well, from 2 to 1.5.
		Assert.Equal(1.5f, narrow.GetChild(0).localScale.x, 4);
		Assert.Equal(2f, wide.localScale.x, 4);
	}

	/// <summary>
	/// Builds a UI root with UIParticleScale over an effect of scale 2 that holds an inactive
	/// child, also of scale 2; both have particle systems.
	/// </summary>
	static Transform Effect()
	{
		GameObject root = new GameObject("ui");
		GameObject fx = new GameObject("fx");
		fx.transform.SetParent(root.transform);
		fx.transform.localScale = new Vector3(2f, 2f, 2f);
		fx.AddComponent<ParticleSystem>();
		GameObject hidden = new GameObject("hidden");
		hidden.transform.SetParent(fx.transform);
		hidden.transform.localScale = new Vector3(2f, 2f, 2f);
		hidden.AddComponent<ParticleSystem>();
		hidden.SetActive(false);
		root.AddComponent<UIParticleScale>();
		return fx.transform;
	}
}
