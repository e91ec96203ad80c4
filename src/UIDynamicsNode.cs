/*
 * Switches among GameObjects, activating only the one whose array index matches the requested
 * state.
 */
using UnityEngine;

public class UIDynamicsNode : MonoBehaviour
{

    public
        GameObject[] kUIDynamicsState;

    public void SetState(int iState)
    {
        var iStateCnt = kUIDynamicsState.Length;
        for (var i = 0; i < iStateCnt; ++i)
        {
            // An out-of-range state such as -1 deactivates every entry.
            kUIDynamicsState[i].SetActive(iState == i);
        }
    }
}
