/*
 * Effect for type 1 that adds no behaviour; its Play only forwards to ActiveEffect.
 */
using UnityEngine;

public class ModelEffect : ActiveEffect
{
    public override void PlayEffectInEditorMode(FD_AnimationEffect kAnimationEffect, Transform kParentTrans,Vector3 kTargetPos, Vector3 kForward, Vector3 kRight)
    {
        base.PlayEffectInEditorMode(kAnimationEffect, kParentTrans, kTargetPos, kForward, kRight);
    }
}
