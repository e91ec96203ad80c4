/*
 * Runs one effect instance for editor preview. PlayEffectInEditorMode copies the timing, loop and
 * asset settings from an FD_AnimationEffect and shifts the target by its offsets. Each
 * UpdateEffectInEditorMode call then counts one frame and, outside play mode, scrubs the particle
 * systems under m_kEffectGameObject to that time. When the count reaches the total, the effect
 * restarts if looping and is cleared if not. ClearEffectInEditorMode destroys the object and sets
 * m_bEffectDestroy, after which updates return at once. These methods never assign
 * m_kEffectGameObject, so it must be set before updates can show anything.
 */
using UnityEngine;

public class ActiveEffect
{
	public bool    m_bEffectDestroy    = false;
	public float   m_fActiveFrame      = 0f;
	public bool    m_bEffectIsLoop     = false;

	public Vector3 m_kTargetPos        = Vector3.zero;
	public string  m_kAssetPath        = string.Empty;
	public float   m_fScale            = 1.0f;

	public GameObject  m_kEffectGameObject  = null;
	public Transform   m_kParentTrans       = null;
	/// <summary>
	/// Length of one play in update calls; the frame counter is compared against it to loop or
	/// clear.
	/// </summary>
	public float       m_fTotlaActiveFrame  = 0.0f;

    public virtual void PlayEffectInEditorMode(FD_AnimationEffect kAnimationEffect, Transform kParentTrans, Vector3 kTargetPos, Vector3 kForward, Vector3 kRight)
	{
		m_kTargetPos        = kTargetPos;
		// Offsets move the target only in the horizontal plane, since the y of forward and right
		// is ignored; forward (0,0,1) with offset 2 adds 2 to z.
		m_kTargetPos.x += kForward.x * kAnimationEffect.m_fTargetForwardOffset;
		m_kTargetPos.z += kForward.z * kAnimationEffect.m_fTargetForwardOffset;
		m_kTargetPos.x += kRight.x   * kAnimationEffect.m_fTargetRightOffset;
		m_kTargetPos.z += kRight.z   * kAnimationEffect.m_fTargetRightOffset;

		m_kParentTrans      = kParentTrans;

		m_kAssetPath        = kAnimationEffect.m_kAssetPath;
		m_fScale            = kAnimationEffect.m_fScale;

		m_fActiveFrame      = 0.0f;
		m_fTotlaActiveFrame = kAnimationEffect.m_fEffectDuringTime;
		m_bEffectIsLoop     = kAnimationEffect.m_bEffectIsLoop;

		m_bEffectDestroy    = false;
	}

    public virtual void UpdateEffectInEditorMode()
	{
		if(m_bEffectDestroy)
		{
			return;
		}
		else
		{
			m_fActiveFrame ++;

			if(!Application.isPlaying)
			{
				//编辑器下设置特效播放
				if(m_kEffectGameObject != null)
				{
					ParticleSystem[] akPartSys = m_kEffectGameObject.GetComponentsInChildren<ParticleSystem>(true);
					for(int i = 0 ; i < akPartSys.Length ; i ++)
					{
						//粒子特效时间大于持续时间时，不再执行简化计算，以免出现启动时爆开的情况
						if(m_fActiveFrame / 60.0f <= akPartSys[i].duration)
						{
							// Each update counts as 1/60 s, so frame 30 simulates the system at
							// 0.5 s from its start.
							akPartSys[i].Simulate(m_fActiveFrame / 60.0f);
						}
					}		
				}
			}

			//handle loop
			if(m_fActiveFrame >= m_fTotlaActiveFrame)
			{
				if(m_bEffectIsLoop)
				{
					// Resetting to zero also restarts the particle scrubbing from time zero on the
					// next update.
					m_fActiveFrame = 0.0f;
				}
				else
				{
					ClearEffectInEditorMode();
				}
			}
		}
	}

    public virtual void ClearEffectInEditorMode()
	{
		//clear
		if(m_kEffectGameObject)
		{
			GameObject.DestroyImmediate(m_kEffectGameObject);
			m_kEffectGameObject = null;
		}

		m_bEffectDestroy = true;
	}
}
