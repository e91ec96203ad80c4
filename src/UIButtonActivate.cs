using UnityEngine;

/// <summary>
/// Script is used to set the game object to be active or de-active
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Activate")]
public class UIButtonActivate : MonoBehaviour
{
	public GameObject target;
	public bool state = true;

	void OnClick () 
	{ 
		if (target != null)
		{
            // Always applies state, so repeated clicks do not toggle.
            NGUITools.SetActive(target, state);
		}
	}
}
