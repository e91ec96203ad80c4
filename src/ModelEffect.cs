using UnityEngine;

public class ModelEffect : ActiveEffect
{
    /// <summary>
    /// Model effects do nothing here, so their fields keep whatever values they last had.
    /// </summary>
    public override void PlayEffectInEditorMode(FD_AnimationEffect kAnimationEffect, Transform kParentTrans,Vector3 kTargetPos, Vector3 kForward, Vector3 kRight)
    {

    }
}
