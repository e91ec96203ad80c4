using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The model an FD_Animation previews on: it samples the clips on its Animation, plays the sounds
/// and runs the effects, one update a frame, until each clears.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class FD_Model : MonoBehaviour
{
	public Transform m_kTargetTransform;

	private List<ActiveEffect> m_kListActiveEffect = new List<ActiveEffect>();

	public void AttactAnimationClip(FD_AnimationClip kClip, float fNormalizedTime)
	{
		Animation kAnimation = GetComponent<Animation>();
		AnimationState kState = kAnimation[kClip.m_kClipName];
		kState.enabled = true;
		kState.weight = 1.0f;
		kState.normalizedTime = fNormalizedTime;
		kAnimation.Sample();
		kState.enabled = false;
	}

	public void AttactAnimationAudio(FD_AnimationAudio kAudio)
	{
		AudioSource kSource = GetComponent<AudioSource>();
		kSource.clip = Resources.Load<AudioClip>(kAudio.m_kAssetPath);
		kSource.volume = kAudio.m_fAudioVolume;
		kSource.Play();
	}

	/// <summary>
	/// The effect object is placed under the named transform at the cue's offset and scale before
	/// the effect plays, so a bullet starts from there.
	/// </summary>
	public void AttactAnimationEffect(FD_AnimationEffect kEffect)
	{
		ActiveEffect kActiveEffect = kEffect.m_iEffectType == 0 ? new BulletEffect() : kEffect.m_iEffectType == 1 ? (ActiveEffect)new ModelEffect() : new SceneEffect();
		Transform kParentTrans = transform.Find(kEffect.m_kParentTransfromName);

		kActiveEffect.m_kEffectGameObject = Instantiate(Resources.Load<GameObject>(kEffect.m_kAssetPath));
		kActiveEffect.m_kEffectGameObject.transform.SetParent(kParentTrans, false);
		kActiveEffect.m_kEffectGameObject.transform.localPosition = kEffect.m_kParentTransfromPos;
		kActiveEffect.m_kEffectGameObject.transform.localScale = Vector3.one * kEffect.m_fScale;

		kActiveEffect.PlayEffectInEditorMode(kEffect, kParentTrans, m_kTargetTransform.position, transform.forward, transform.right);
		m_kListActiveEffect.Add(kActiveEffect);
	}

	void Update()
	{
		for(int i = m_kListActiveEffect.Count - 1 ; i >= 0 ; i --)
		{
			m_kListActiveEffect[i].UpdateEffectInEditorMode();
			if(m_kListActiveEffect[i].m_bEffectDestroy)
			{
				m_kListActiveEffect.RemoveAt(i);
			}
		}
	}
}
