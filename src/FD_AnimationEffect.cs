/*
 * Serializable settings for one effect cue. It holds fields shared by every effect plus groups
 * chosen by m_iEffectType: 0 carries the bullet flight and trail fields, 1 the bind type, 2 the
 * key-effect flag. BulletEffect and ActiveEffect copy these fields when they play. WriteToLuaData
 * writes the shared fields, then only the group for the current type, then the two offsets last.
 */
using UnityEngine;

[System.Serializable]
public class FD_AnimationEffect
{
	/// <summary>
	/// Number of preview updates one play lasts; ActiveEffect loops or clears when its counter
	/// reaches it.
	/// </summary>
	public float m_fEffectDuringTime;
	public bool m_bEffectIsLoop;
	/// <summary>
	/// Frame after the animation's start at which FD_Animation attaches this effect.
	/// </summary>
	public float m_fEffectPlayFrame;

    public string m_kAssetName = string.Empty;
    public string m_kAssetPath = string.Empty;
    public float m_fScale = 1.0f;

    public string m_kParentTransfromName = string.Empty;
    public Vector3 m_kParentTransfromPos = Vector3.zero;

	public bool m_bBindBattery;
	public bool m_bCheckHitEvent;

	//variable effect type : effect type
	public int   m_iEffectType = 0;

	//variable effect type : 0 -> bullet
	public int   m_iCurveType = 0;
	public float m_fMoveSpeed = 0.35f;
	public AnimationCurve m_kTranslateAnimCurve_PosY = AnimationCurve.Linear(0f, 0f, 1f, 0f);
	public bool  m_bDestoryOnMoveEnd = true;
	public bool  m_bUseBallisticEffect = false;
	public string m_kBallisticEffectAssetName = string.Empty;
	public string m_kBallisticEffectAssetPath = string.Empty;
	public int m_iBallisticEffectTotalCutOffFrame = 50;
	public int m_iBallisticEffectActiveCutOffFrame = 10;

	//variable effect type : 1 -> model
	public int   m_iBindModelType = 0;

	//common :拖尾发射角度偏移值
	public float m_fTargetForwardOffset     = 0.0f;
	/// <summary>
	/// Applied in ActiveEffect along the horizontal forward and right axes to shift the target.
	/// </summary>
	public float m_fTargetRightOffset       = 0.0f;

	//variable effect type : 2 -> scene
	public bool  m_bActiveOnKeyEffectEnd  = false;

    public string WriteToLuaData()
    {
        string info = "m_kAssetName = " + '"' + m_kAssetName + '"' + ",";
        info += "m_fEffectDuringTime = " + m_fEffectDuringTime + ",";
        info += "m_bEffectIsLoop = " + (m_bEffectIsLoop ? "true" : "false") + ",";
        info += "m_fEffectPlayFrame = " + m_fEffectPlayFrame + ",";
        info += "m_fScale = " + m_fScale + ",";
        info += "m_kParentTransfromName = " + '"' + m_kParentTransfromName + '"' + ",";
        info += "m_kParentTransfromPos = { x = " + m_kParentTransfromPos.x + ", y = " + m_kParentTransfromPos.y + ",z = " + m_kParentTransfromPos.z + "}," ;
        info += "m_bCheckHitEvent = " + (m_bCheckHitEvent ? "true" : "false") + ",";
        info += "m_bBindBattery = " + (m_bBindBattery ? "true" : "false") + ",";

        info += "m_iEffectType = " + m_iEffectType + ",";

		// Bullet fields are written only for type 0; the other types skip them.
		if(m_iEffectType == 0)
        {
			info += "m_fMoveSpeed = " + m_fMoveSpeed + ",";
            info += "m_iCurveType = " + m_iCurveType + ",";
            // Keyframes are written only for a nonzero curve type, since type 0 flies in a
            // straight line. Keys are written zero-based as [0], [1], unlike the 1-based lists in
            // FD_Animation.
            if(m_iCurveType != 0)
            {
                info += "m_kTranslateAnimCurve_PosY = {";
                    for(int i = 0 ; i < m_kTranslateAnimCurve_PosY.keys.Length ; i ++)
                    {
                        Keyframe kTempKeyframe = m_kTranslateAnimCurve_PosY[i];
                        info += "["+ i +"] = {"+"time = "+ kTempKeyframe.time + ",value = " + kTempKeyframe.value + ",inTangent = " + kTempKeyframe.inTangent + ",outTangent = " + kTempKeyframe.outTangent + "}";
                        if(i < m_kTranslateAnimCurve_PosY.keys.Length - 1)
                        {
                            info += ",";
                        }
                    }
                info += "},";
            }

			info += "m_bDestoryOnMoveEnd = " + (m_bDestoryOnMoveEnd ? "true" : "false") + ",";
			info += "m_bUseBallisticEffect = " + (m_bUseBallisticEffect ? "true" : "false") + ",";
			if (m_bUseBallisticEffect)
			{
				// Only the trail's asset name is written; its path stays on the editor side.
				info += "m_kBallisticEffectAssetName = " + '"' + m_kBallisticEffectAssetName + '"' + ",";
				info += "m_iBallisticEffectTotalCutOffFrame = " + m_iBallisticEffectTotalCutOffFrame + ",";
				info += "m_iBallisticEffectActiveCutOffFrame = " + m_iBallisticEffectActiveCutOffFrame + ",";
			}
		}

		if(m_iEffectType == 1)
		{
			info += "m_iBindModelType = " + m_iBindModelType + ",";
		}

		if(m_iEffectType == 2)
		{
			info += "m_bActiveOnKeyEffectEnd = " + (m_bActiveOnKeyEffectEnd ? "true" : "false") + ",";
		}

		//注意！拖尾发射角度需放在整表最后
		info += "m_fTargetForwardOffset = " + m_fTargetForwardOffset + ",";
		info += "m_fTargetRightOffset = " + m_fTargetRightOffset;
		return info;
	}
}
