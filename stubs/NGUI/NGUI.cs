// Stand-in for the NGUI user-interface library: the widgets, events and helpers the game calls, and its delegate types.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public delegate void OnDimensionsChanged();
	public delegate bool HitCheck(Vector3 worldPos);
	public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
}

public class UIPanel : MonoBehaviour
{
	public delegate void OnGeometryUpdated();
	public delegate void OnClippingMoved(UIPanel panel);

	/// <summary>Clip centre (x, y) and size (z, w).</summary>
	public Vector4 baseClipRegion { get; set; }
}

public class UICamera : MonoBehaviour
{
	public enum ClickNotification { None, Always }

	public class MouseOrTouch
	{
		public ClickNotification clickNotification = ClickNotification.Always;
	}

	public class Touch { }

	public delegate bool GetKeyStateFunc(KeyCode key);
	public delegate float GetAxisFunc(string name);
	public delegate bool GetAnyKeyFunc();
	public delegate void OnScreenResize();
	public delegate void OnCustomInput();
	public delegate void OnSchemeChange();
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
	public delegate void MoveDelegate(Vector2 delta);
	public delegate int GetTouchCountCallback();
	public delegate Touch GetTouchCallback(int index);

	/// <summary>The touch whose event is being delivered.</summary>
	public static MouseOrTouch currentTouch;

	/// <summary>Delivers an event (OnClick, OnPress, OnDrag ...) of a new touch to the object, as the UI camera does.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		// Unlike NGUI's own Notify, which leaves currentTouch as it is and sends with
		// DontRequireReceiver, each call here replaces currentTouch with a fresh touch whose
		// clickNotification is Always, and SendMessage runs with Unity's default RequireReceiver,
		// so an object with no such method logs an error.
		currentTouch = new MouseOrTouch();
		go.SendMessage(funcName, obj);
	}
}

public class UIPopupList : MonoBehaviour
{
	/// <summary>The popup whose onChange is running.</summary>
	public static UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	string mSelected;

	public string value
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			mSelected = value;
			UIPopupList old = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = old;
		}
	}

	public void Clear() { items.Clear(); }
}

public static class Localization
{
	/// <summary>
	/// This setter only stores the name, while NGUI's setter also loads that language and tells
	/// localized widgets to refresh.
	/// </summary>
	public static string language { get; set; }

	/// <summary>Null until the host loads languages.</summary>
	public static string[] knownLanguages { get; set; }
}

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback mCallback;

	public EventDelegate(Callback call) { mCallback = call; }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		EventDelegate d = new EventDelegate(callback);
		list.Add(d);
		return d;
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray()) d.mCallback();
	}
}

public static class NGUITools
{
	/// <summary>
	/// A null object throws here, where NGUI's SetActive skips it.
	/// </summary>
	public static void SetActive(GameObject go, bool state) { go.SetActive(state); }
	public static bool GetActive(GameObject go) { return go && go.activeInHierarchy; }
	public static bool GetActive(Behaviour mb) { return mb && mb.isActiveAndEnabled; }
}

public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
}

public class UIDrawCall : MonoBehaviour
{
	public delegate void OnRenderCallback(Material mat);
}

public class UIInput : MonoBehaviour
{
	public delegate char OnValidate(string text, int charIndex, char addedChar);
}

public class UIScrollView : MonoBehaviour
{
	public delegate void OnDragNotification();
}

public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
}

public class UIProgressBar : MonoBehaviour
{
	public delegate void OnDragFinished();
}

public class UIGrid : MonoBehaviour
{
	public delegate void OnReposition();
}

public class UITable : MonoBehaviour
{
	public delegate void OnReposition();
}

public class UIToggle : MonoBehaviour
{
	public delegate bool Validate(bool choice);
}
