/*
 * Previews a bullet effect that flies from its object's position to the target in a whole number
 * of frames. It may follow a height curve and may drag a stretched trail whose material dissolves
 * over time. Play computes the per-frame step and the offset for frame 1. Each update then places
 * the bullet at the offset computed on the previous call and computes the next one. Facing follows
 * the curve's slope. Clearing is driven by the total active frame count, not by the end of the
 * flight.
 */
using UnityEngine;
public class BulletEffect : ActiveEffect
{
	//special
	public int   m_iCurveType         = 0; //子弹飞行方式
	public float m_fMoveSpeed         = 0.35f;
	public AnimationCurve m_kTranslateAnimCurve_PosY = AnimationCurve.Linear(0f, 0f, 1f, 0f);
	public bool  m_bDestoryOnMoveEnd  = true;

	public bool   m_bUseBallisticEffect = false;
	public string m_kBallisticEffectAssetName = string.Empty;
	public string m_kBallisticEffectAssetPath = string.Empty;
	public int    m_iBallisticEffectTotalCutOffFrame  = 50;  //trailing effect dissolve speed
	public int    m_iBallisticEffectActiveCutOffFrame = 10;  //after trailing effect show dissolve

	//runtime
	public int    m_iBulletActiveFlyFrame = 0;  //实际飞行时长
	private int    m_iBulletTotalFlyFrame = 0;  //自定义的飞行时长

	private GameObject m_kBallisticEffectObj        = null;
	private Material   m_kBallisticEffectMat        = null;
	private float      m_fBallisticEffectCutOff     = 1f;
	/// <summary>
	/// Amount taken off _Cutoff per update, 1 / m_iBallisticEffectTotalCutOffFrame; the default 50
	/// gives 0.02.
	/// </summary>
	private float      m_fBallisticEffectCutOffAlpha;
	private float      m_fMoveDistance;
	private Vector3    m_kFrameMoveDis       = Vector3.zero;  //每一帧的飞行距离
	/// <summary>
	/// Offset from the start point, not a per-frame step, that the bullet will occupy on the next
	/// update.
	/// </summary>
	private Vector3    m_kNextFrameMoveDis   = Vector3.zero;

	private Vector3    m_kBulletStartPos     = Vector3.zero;  //出发原点

    public override void PlayEffectInEditorMode(FD_AnimationEffect kAnimationEffect, Transform kParentTrans, Vector3 kTargetPos, Vector3 kForward, Vector3 kRight)
    {
        base.PlayEffectInEditorMode(kAnimationEffect, kParentTrans, kTargetPos, kForward, kRight);

        m_iCurveType = kAnimationEffect.m_iCurveType;
        m_fMoveSpeed = kAnimationEffect.m_fMoveSpeed;
        m_kTranslateAnimCurve_PosY = kAnimationEffect.m_kTranslateAnimCurve_PosY;
        m_bUseBallisticEffect = kAnimationEffect.m_bUseBallisticEffect;
        m_kBallisticEffectAssetPath = kAnimationEffect.m_kBallisticEffectAssetPath;
        m_iBallisticEffectTotalCutOffFrame = kAnimationEffect.m_iBallisticEffectTotalCutOffFrame;
        m_iBallisticEffectActiveCutOffFrame = kAnimationEffect.m_iBallisticEffectActiveCutOffFrame;

        // The bullet sets out from where its object was placed and covers the distance in whole
        // frames of m_fMoveSpeed, so the last frame lands on the target.
        m_kBulletStartPos = m_kEffectGameObject.transform.position;
        Vector3 kMoveDir = m_kTargetPos - m_kBulletStartPos;
        m_fMoveDistance = kMoveDir.magnitude;
        // Frames are rounded up so the step never exceeds m_fMoveSpeed; a distance of 3.5 at speed
        // 0.35 gives 10 frames. Max keeps a zero distance at 1 frame, which also avoids dividing
        // by zero below.
        m_iBulletTotalFlyFrame = Mathf.Max(1, Mathf.CeilToInt(m_fMoveDistance / m_fMoveSpeed));
        m_kFrameMoveDis = kMoveDir / m_iBulletTotalFlyFrame;
        m_kNextFrameMoveDis = m_kFrameMoveDis;
        if (m_iCurveType == 1 || m_iCurveType == 2)
        {
            // For curve types 1 and 2 the curve value replaces the straight-line height rather
            // than adding to it. Type 1 uses the value as is; type 2 scales it by the full
            // distance.
            m_kNextFrameMoveDis.y = m_kTranslateAnimCurve_PosY.Evaluate(1.0f / m_iBulletTotalFlyFrame) * (m_iCurveType == 2 ? m_fMoveDistance : 1.0f);
        }
        m_kEffectGameObject.transform.forward = kMoveDir;

        if (m_bUseBallisticEffect)
        {
            // The trail starts at the start point facing the target and stretches along its z.
            m_kBallisticEffectObj = GameObject.Instantiate(Resources.Load<GameObject>(m_kBallisticEffectAssetPath));
            m_kBallisticEffectObj.transform.position = m_kBulletStartPos;
            m_kBallisticEffectObj.transform.forward = kMoveDir;
            // Renderer.material yields this renderer's own material instance, so changing _Cutoff
            // affects only this trail.
            m_kBallisticEffectMat = m_kBallisticEffectObj.GetComponentInChildren<Renderer>().material;
            m_fBallisticEffectCutOffAlpha = 1f / m_iBallisticEffectTotalCutOffFrame;
        }
    }
	
    public int GetBulletActiveFlyFrame()
	{
		return m_iBulletActiveFlyFrame;
	}

    public override void UpdateEffectInEditorMode()
    {
        if (m_bEffectDestroy)
        {
            return;
        }
        else
        {
            m_fActiveFrame++;

            if(m_fActiveFrame <= m_iBulletTotalFlyFrame)
            {
                //move
                Vector3 kPrevFrameMoveDis = m_kNextFrameMoveDis;
                if (m_fActiveFrame < m_iBulletTotalFlyFrame)
                {
                    //moveDistance : standard
                    m_kNextFrameMoveDis = m_kFrameMoveDis * (m_fActiveFrame + 1.0f);

                    //moveDistance : in unitCurve && fixedCurve
                    if (m_iCurveType == 1 || m_iCurveType == 2)
                    { 
                        m_kNextFrameMoveDis.y = m_kTranslateAnimCurve_PosY.Evaluate(((m_fActiveFrame + 1.0f) / m_iBulletTotalFlyFrame));
                        if (m_iCurveType == 2)
                        {
                            m_kNextFrameMoveDis.y *= m_fMoveDistance;
                        }
                        //handle moveDirection
                        Vector3 kFrameMoveDir = m_kNextFrameMoveDis - kPrevFrameMoveDis;
                        kFrameMoveDir.Normalize();
                        m_kEffectGameObject.transform.forward = kFrameMoveDir;
                    }
                }

                if (m_kBallisticEffectObj != null)
                {
                    // The trail's z scale equals the distance from the start point to the bullet's
                    // current offset, curve height included.
                    m_kBallisticEffectObj.transform.localScale = new Vector3(1.0f, 1.0f, kPrevFrameMoveDis.magnitude);
                }

                m_kEffectGameObject.transform.position = m_kBulletStartPos + kPrevFrameMoveDis; 
            }

			// Dissolving starts at m_iBallisticEffectActiveCutOffFrame whether or not the bullet
			// has landed; with the defaults 10 and 50, _Cutoff drops from frame 10 onward.
			if (m_fActiveFrame >= m_iBallisticEffectActiveCutOffFrame)
			{
			if (m_kBallisticEffectMat)
			{
					m_fBallisticEffectCutOff -= m_fBallisticEffectCutOffAlpha;
                    m_kBallisticEffectMat.SetFloat("_Cutoff", m_fBallisticEffectCutOff);
                }
            }
			
            //distory
            if(m_fActiveFrame >= m_fTotlaActiveFrame)
            {
                // The base clear destroys the bullet object first, then the trail is destroyed
                // here.
                ClearEffectInEditorMode();
            }
        }
     }

    public override void ClearEffectInEditorMode()
	{	
		base.ClearEffectInEditorMode();

		if(m_kBallisticEffectObj)
		{
			GameObject.DestroyImmediate(m_kBallisticEffectObj);
			m_kBallisticEffectObj = null;
		}
	}
}
