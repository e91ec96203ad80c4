using UnityEngine;

/// <summary>
/// Very simple script that lets you spin the object by dragging it with the mouse.
/// Works with both Unity's GUI and NGUI.
/// </summary>
public class XSpinWithMouse : MonoBehaviour
{
    public Transform target;
    public float speed = 1f;
    Transform mTrans;

    void Start () { mTrans = transform; }

	void OnDrag (Vector2 delta)
    {
		// Stops NGUI from also treating the drag as a click.
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
        // Pre-multiplying turns about the parent's Y axis. A 10-pixel drag right at speed 1 turns
        // by -5 degrees.
        if(target!=null)
            target.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * target.localRotation;
        else mTrans.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * mTrans.localRotation;
    }
}
