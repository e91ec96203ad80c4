/*
 * Scene effect preview. Play runs the base setup and clears m_bEffectActive, and SetWaitTime
 * stores a wait clamped at zero. Update repeats ActiveEffect's per-frame steps: count a frame,
 * scrub particles at frame/60 s outside play mode, then loop or clear at the total.
 */
using UnityEngine;

public class SceneEffect : ActiveEffect
{
	//special
	private bool m_bEffectActive  = false;
	private int  m_iWaitFrame;

    public override void PlayEffectInEditorMode(FD_AnimationEffect kAnimationEffect, Transform kParentTrans, Vector3 kTargetPos, Vector3 kForward, Vector3 kRight)
    {
        base.PlayEffectInEditorMode(kAnimationEffect, kParentTrans, kTargetPos, kForward, kRight);

        m_bEffectActive = false;
    }
	
    public void SetWaitTime(int iWaitFrame)
	{
		// Negative waits become 0, so -5 is stored as 0.
		m_iWaitFrame = iWaitFrame>0?iWaitFrame:0;
	}

    public override void UpdateEffectInEditorMode()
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
							// Frame 90 simulates the system at 1.5 s, provided that is within the
							// system's duration.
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
					m_fActiveFrame = 0.0f;
				}
				else
				{
					ClearEffectInEditorMode();
				}
			}
		}
	}

}
