using UnityEngine;

/// <summary>
/// Language selection screen.
/// </summary>

[RequireComponent(typeof(UIPopupList))]
[AddComponentMenu("NGUI/Interaction/Language Selection")]
public class LanguageSelection : MonoBehaviour
{
	UIPopupList mList;

	void Awake ()
	{
		mList = GetComponent<UIPopupList>();
		Refresh();
	}

	/// <summary>
	/// Ensure that we have an event notification set up.
	/// </summary>
	void Start ()
	{
		// Added in Start, after Awake's Refresh, so that initial selection does not write
		// Localization.language.
		EventDelegate.Add(mList.onChange, delegate()
		{
			Localization.language = UIPopupList.current.value;
		});
	}

	/// <summary>
	/// Rebuild the popup list of languages.
	/// </summary>

	public void Refresh ()
	{
		// Leaves the list untouched until Localization has known languages.
		if (mList != null && Localization.knownLanguages != null)
		{
			mList.Clear();
			for (int i = 0, imax = Localization.knownLanguages.Length; i < imax; ++i) mList.items.Add(Localization.knownLanguages[i]);
			mList.value = Localization.language;
		}
	}
}
