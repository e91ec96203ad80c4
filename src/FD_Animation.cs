/*
 * Serializable timeline of animation clips, effects and sounds. PlayInEditorMode resets the read
 * positions and records the start frame. UpdateInEditorMode is then called once per frame with the
 * current frame number and fires each list's entries in list order, measured from that start. It
 * returns true while anything is left and false from the call after the last entry is used.
 * WriteToLuaData turns the whole timeline into Lua table text, with each entry's fields written by
 * its own WriteToLuaData.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class FD_Animation
{
    public List<FD_AnimationClip> m_kListAnimationClip;
    public List<FD_AnimationEffect> m_kListAnimationEffect;
    public List<FD_AnimationAudio> m_kListAnimationAudio;

	private bool m_bEndAnimation;

	private float m_fStartActiveFrame;
	private int   m_iAnimationEffectActiveIndex;
	private int   m_iAnimationAudioActiveIndex;
	private int   m_iAnimationClipActiveIndex;
	/// <summary>
	/// Sum of the active lengths of clips already finished; the current clip's local frame is
	/// measured from it.
	/// </summary>
	private float m_fAnimationClipActivedFrame;

    public string m_kAnimationName = string.Empty;
    public float m_fPlaySpeed = 1.0f;

    public void Init(string kAnimationName)
    {
        m_kAnimationName = kAnimationName;
        m_fPlaySpeed = 1.0f;

        m_kListAnimationClip  = new List<FD_AnimationClip>();
        m_kListAnimationEffect = new List<FD_AnimationEffect>();
        m_kListAnimationAudio = new List<FD_AnimationAudio>();
    }

    public void AddAnimationClip(FD_AnimationClip kClip)
    {
        m_kListAnimationClip.Add(kClip);
    }

    public void RemoveAnimationClip(int iIndex)
    {
		m_kListAnimationClip.RemoveAt(iIndex);
	}

    public void AddAnimationEffect(FD_AnimationEffect kEffect)
    {
        m_kListAnimationEffect.Add(kEffect);
    }

    public void RemoveAnimationEffect(int iIndex)
    {
		m_kListAnimationEffect.RemoveAt(iIndex);
	}

    public void AddAnimationAudio(FD_AnimationAudio kAudio)
    {
        m_kListAnimationAudio.Add(kAudio);
    }

    public void RemoveAnimationAudio(int iIndex)
    {
		m_kListAnimationAudio.RemoveAt(iIndex);
	}

    public void PlayInEditorMode(FD_Model kModel, float fCurrentFrame)
    {	
        kModel.gameObject.SetActive(true);

		m_bEndAnimation = false;
		
		m_fStartActiveFrame = fCurrentFrame;
		m_iAnimationClipActiveIndex = 0;
		m_iAnimationEffectActiveIndex = 0;
		m_iAnimationAudioActiveIndex  = 0;
		m_fAnimationClipActivedFrame = 0.0f;
	}

    public bool UpdateInEditorMode(FD_Model kModel, float fCurrentFrame)
    {
		// Frames elapsed since PlayInEditorMode; every play and clip frame below is compared
		// against this value.
		float fTotalActiveFrame = fCurrentFrame - m_fStartActiveFrame;
		
		if(m_bEndAnimation)
		{
			return false;
		}
		else
		{
			// Assume finished; each list that still has entries sets this back to false, so true
			// survives only when all lists are used up.
			m_bEndAnimation = true;

			//audio handle
			if(Application.isPlaying && m_iAnimationAudioActiveIndex < m_kListAnimationAudio.Count)
			{
				FD_AnimationAudio kAudio = m_kListAnimationAudio[m_iAnimationAudioActiveIndex];
				// At most one sound and one effect fire per call, so entries must be sorted by
				// play frame; two due on the same frame fire on consecutive calls.
				if(kAudio.m_fAudioPlayFrame <= fTotalActiveFrame)
				{  
					kModel.AttactAnimationAudio(kAudio);
					m_iAnimationAudioActiveIndex ++; 
				}
				m_bEndAnimation = false;
			}
		
			//effect handle
			if(m_iAnimationEffectActiveIndex < m_kListAnimationEffect.Count)
			{
                FD_AnimationEffect kEffect = m_kListAnimationEffect[m_iAnimationEffectActiveIndex];
				if(kEffect.m_fEffectPlayFrame <= fTotalActiveFrame)
				{ 
					kModel.AttactAnimationEffect(kEffect);
					m_iAnimationEffectActiveIndex ++; 
				}
				m_bEndAnimation = false;
			}

			//clip handle
			if(m_iAnimationClipActiveIndex < m_kListAnimationClip.Count)
			{
                FD_AnimationClip kClip = m_kListAnimationClip[m_iAnimationClipActiveIndex];
				float fClipActiveFrame = fTotalActiveFrame - m_fAnimationClipActivedFrame;
				// A looping clip never advances the index, so clips after it never play and the
				// animation never ends; each pass only adds its length to the offset.
				if(fClipActiveFrame >= kClip.m_fClipActiveFrame)
				{
					if(false == kClip.m_bLoop)
					{
						m_iAnimationClipActiveIndex ++; 
					}
					m_fAnimationClipActivedFrame += kClip.m_fClipActiveFrame;
				}

				//handle normal
				float fNormalizedFrame = fClipActiveFrame + kClip.m_fStartActiveFrame;
				float fNormalizedTime = fNormalizedFrame / kClip.m_fClipFrame;
				kModel.AttactAnimationClip(kClip, fNormalizedTime);
				m_bEndAnimation = false;
			}
		}

		return true;
	}

    public string WriteToLuaData()
    {
        string info = m_kAnimationName + " = {\n";

		if(m_kListAnimationClip.Count > 0)
		{
			info += " Clip = {";
			for(int i = 0 ; i < m_kListAnimationClip.Count ; i ++)
			{
                FD_AnimationClip kClip = m_kListAnimationClip[i];
				// Lua keys are 1-based and a comma ends every entry except the last in each group.
				info += " [" + (i + 1) + "] = {";
				info += kClip.WriteToLuaData();
				if(i < m_kListAnimationClip.Count - 1)
				{
					info += "},\n";
				}
				else
				{
					info += "}";
				}
			}
			info += "},\n";
		}

		if(m_kListAnimationEffect.Count > 0)
		{
			info += " Effect = {";
			for(int i = 0 ; i < m_kListAnimationEffect.Count ; i ++)
			{
                FD_AnimationEffect kEffect = m_kListAnimationEffect[i];
				info += " [" + (i + 1) + "] = {";
				info += kEffect.WriteToLuaData();
				if(i < m_kListAnimationEffect.Count - 1)
				{
					info += "},\n";
				}
				else
				{
					info += "}";
				}
			}
			info += "},\n";
		}

		if(m_kListAnimationAudio.Count > 0)
		{
			info += " Audio = {";
			for(int i = 0 ; i < m_kListAnimationAudio.Count ; i ++)
			{
                FD_AnimationAudio kAudio = m_kListAnimationAudio[i];
				info += " [" + (i + 1) + "] = {";
				info += kAudio.WriteToLuaData();
				if(i < m_kListAnimationAudio.Count - 1)
				{
					info += "},\n";
				}
				else
				{
					info += "}";
				}
			}
			info += "},\n";
		}

		info += " m_fPlaySpeed = " + m_fPlaySpeed + "\n";

		// The trailing comma means this table is written as one entry inside an enclosing Lua
		// table.
		info += "},\n";

		return info;
	}
}
