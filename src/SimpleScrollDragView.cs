/*
 * Forwards press, drag and click events on this object to the assigned SimpleScrollView, only
 * while one is set and this object is active.
 */
using UnityEngine;

public class SimpleScrollDragView : MonoBehaviour
{
	public SimpleScrollView scrollView;
	
	void OnPress (bool pressed)
	{
		if (scrollView && enabled && NGUITools.GetActive(gameObject))
		scrollView.Press(pressed);
	}
	
	void OnDrag (Vector2 delta)
	{
		if (scrollView && NGUITools.GetActive(this))
		scrollView.Drag(delta);
	}
	
	public void OnClick()
	{
		if (scrollView && NGUITools.GetActive(this))
		{
			scrollView.Click(gameObject);
		}
	}
}
