/*
 * Wraps either a legacy Animation or an Animator behind one set of calls. Most methods check
 * mAnimation first and then fall back to mAnimator. Queued playback, cross-fades and per-state
 * settings act only on Animation, and return null or do nothing for an Animator. Animator queries
 * read layer 0 and check the next (transition target) state before the current one.
 */
using UnityEngine ;

namespace ZenreLor
{
	/// <summary>
	/// 模型skeleton动画类 
	/// </summary>
	public class SKAnimation
	{

		/// <summary>
		/// Set by the Animation constructor; stays null when the instance is built from an
		/// Animator.
		/// </summary>
		private Animation mAnimation ;

        /// <summary>
        /// Set only by the Animator constructor, so at most one of the two fields is non-null.
        /// </summary>
        private Animator mAnimator;

		public SKAnimation(Animation ani)
		{
			// On null this logs and returns, leaving both fields null, so the guarded methods fall
			// through to their default results.
			if(ani == null)
			{
				SKLog.LogError("SKAnimation 请指派正确的Animation, 当前为null", SKLog.LogType.Other) ;
				return ;
			}
			mAnimation = ani ;
		}

        public SKAnimation(Animator ani)
        {
            if (ani == null)
            {
                SKLog.LogError("SKAnimation 请指派正确的Animator, 当前为null", SKLog.LogType.Other);
                return;
            }
            mAnimator = ani;
        }

        /// <summary>
        /// Animation takes precedence; with neither component set the call is ignored.
        /// </summary>
        public void playAnimation(string aniName)
		{
            if (mAnimation != null)
            {
                mAnimation.Play(aniName);
            }  
            else if (mAnimator != null)
            {
                mAnimator.Play(aniName);

            }
		}
		
        /// <summary>
        /// Queued playback exists only on legacy Animation; with an Animator this returns null.
        /// </summary>
        public AnimationState playAnimationQueued(string animation)
		{
			if ( mAnimation != null )
				return mAnimation.PlayQueued(animation);
			return null ;
		}
		
        public AnimationState playAnimationQueued(string animation, QueueMode queue)
		{
			if ( mAnimation != null )
				return mAnimation.PlayQueued(animation, queue) ;
            return null;
		}
		
        public AnimationState playAnimationQueued(string animation, QueueMode queue, PlayMode mode)
		{
			if ( mAnimation != null )
				return mAnimation.PlayQueued(animation, queue, mode) ;
            return null;
		}

        /// <summary>
        /// For an Animator this returns true for any name, because no state lookup is made.
        /// </summary>
        public bool animationExist(string aniName)
        {
            if (mAnimation != null && mAnimation[aniName] != null)
            {
                return true;
            }
            else if(mAnimator != null)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Sets the speed of every AnimationState on an Animation, or the playback speed of the
        /// whole Animator.
        /// </summary>
        public void setSpeed(float s)
        {
            if(mAnimation != null)
            {
                foreach (AnimationState state in mAnimation)
                {
                    state.speed = s;
                }                
            }
            else if(mAnimator != null)
            {
                mAnimator.speed = s;
            }
        }

        /// <summary>
        /// Affects only Animation; unknown names and Animator instances are ignored.
        /// </summary>
        public void setSpeed(float s, string aniName)
        {
            if (mAnimation != null)
            {
                AnimationState state = mAnimation[aniName];
                if(state != null)
                {
                    state.speed = s;
                }
            }
        }

        /// <summary>
        /// Skips the cross-fade when aniName is not a clip on this Animation.
        /// </summary>
        public void crossFade(string aniName)
        {
            if (mAnimation != null && mAnimation[aniName] != null)
            {
                mAnimation.CrossFade(aniName);
            }
        }

        public void crossFade(string animation, float fadeLength)
        {
            if (mAnimation != null && mAnimation[animation] != null)
            {
                mAnimation.CrossFade(animation, fadeLength);
            }
        }

        public void crossFade(string animation, float fadeLength, PlayMode mode)
        {
            if (mAnimation != null && mAnimation[animation] != null)
            {
                mAnimation.CrossFade(animation, fadeLength, mode);
            }
        }

        /// <summary>
        /// Unlike crossFade, this makes no name check before calling CrossFadeQueued.
        /// </summary>
        public AnimationState crossFadeQueued(string aniName)
        {
            if (mAnimation != null)
            {
                return mAnimation.CrossFadeQueued(aniName);
            }

            return null;
        }

        public AnimationState crossFadeQueued(string animation, float fadeLength)
        {
            if(mAnimation != null)
            {
                return mAnimation.CrossFadeQueued(animation, fadeLength);
            }
            return null;
        }

        public AnimationState crossFadeQueued(string animation, float fadeLength, QueueMode queue)
        {
            if(mAnimation != null)
            {
                return mAnimation.CrossFadeQueued(animation, fadeLength, queue);
            }
            return null;
        }

        public AnimationState crossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode)
        {
            if(mAnimation != null)
            {
                return mAnimation.CrossFadeQueued(animation, fadeLength, queue, mode);
            }
            return null;
        }

        /// <summary>
        /// Returns the clip length in seconds. On an Animator, fullPathHash 0 on the next state
        /// means no transition is in progress, so the current state is used. A name that matches
        /// neither state, or having no component, gives 0.
        /// </summary>
        public float getAniLength(string aniName)
		{
		    if (mAnimation != null)
		    {
		        AnimationState state = mAnimation[aniName] ;
		        if ( state != null )
		        {
		            return state.length ;
		        }
		    }
            else if (mAnimator != null)
            {
                // Checking the next state first means that during a transition into aniName its
                // length is returned.
                var state = mAnimator.GetNextAnimatorStateInfo(0);

                if (state.fullPathHash != 0 && state.IsName(aniName))
                {
                    return state.length;
                }

                state = mAnimator.GetCurrentAnimatorStateInfo(0);
                if (state.IsName(aniName))
                {
                    return state.length;
                }
            }

            return 0 ;
		}

        /// <summary>
        /// Loop comes from wrapMode for Animation and from the loop flag for Animator, in the same
        /// next-then-current order as getAniLength; it returns false when no state matches.
        /// </summary>
        public bool getAniLoop(string aniName)
        {
            if (mAnimation != null)
            {
                AnimationState state = mAnimation[aniName];
                if (state != null)
                {
                    return state.wrapMode == WrapMode.Loop;
                }
            }
            else if(mAnimator != null)
            {
                var state = mAnimator.GetNextAnimatorStateInfo(0);

                if (state.fullPathHash != 0 && state.IsName(aniName))
                {
                    return state.loop;
                }

                state = mAnimator.GetCurrentAnimatorStateInfo(0);

                if (state.IsName(aniName))
                {
                    return state.loop;
                }
            }

            return false;
        }

        /// <summary>
        /// Linear search by name over the Animation's states; returns the first match, or null.
        /// Needs mAnimation to be set.
        /// </summary>
        public AnimationState getAnimationState(string aniName)
        {
            foreach(AnimationState state in mAnimation)
            {
                if(state.name == aniName)
                {
                    return state;
                }
            }
            
            return null;
        }

        /// <summary>
        /// A null or empty path returns the Animation's own transform; otherwise Transform.Find
        /// resolves a slash-separated child path such as "Root/Spine" and returns null if it is
        /// absent.
        /// </summary>
        public Transform getBone(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return mAnimation.transform;
            }

            return mAnimation.transform.Find(path);
        }

        /// <summary>
        /// For an Animator, a name that matches the transition target counts as playing as soon as
        /// the transition starts.
        /// </summary>
        public bool isPlaying(string aniName)
        {
            if (mAnimation != null)
            {
                return mAnimation.IsPlaying(aniName);
            }
            else if (mAnimator != null)
            {
                var state = mAnimator.GetNextAnimatorStateInfo(0);

                if (state.fullPathHash != 0 && state.IsName(aniName))
                {
                    return true;
                }

                var state2 = mAnimator.GetCurrentAnimatorStateInfo(0);

                // With no transition, the current state counts until 95% of its normalized time,
                // e.g. 0.5 yes and 0.96 no.
                if (state.fullPathHash == 0 && state2.IsName(aniName) && state2.normalizedTime < 0.95f)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Applies layer, weight and blend mode to each state named aniName. Weight is an int, so
        /// only whole values such as 0 or 1 can be set. blendModel is cast to AnimationBlendMode,
        /// where 0 is Blend and 1 is Additive.
        /// </summary>
        public void setLayerAndWeight(string aniName, int layer, int weight, int blendModel)
        {
            foreach (AnimationState state in mAnimation)
            {
                if(state.name == aniName)
                {
                    state.layer = layer;
                    state.weight = weight;
                    state.blendMode = (AnimationBlendMode)blendModel;
                }
            }
        }

        /// <summary>
        /// Zeroes the weight, disables and stops each state on the given layer, so it no longer
        /// adds to the blend.
        /// </summary>
        public void resetLayer(int layer)
        {
            foreach(AnimationState state in mAnimation)
            {
                if(state.layer == layer)
                {
                    state.weight = 0;
                    state.enabled = false;
                    mAnimation.Stop(state.name);
                }
            }
        }

        /// <summary>
        /// Works like resetLayer but only on states whose wrapMode is Loop, so one-shot clips on
        /// that layer keep running.
        /// </summary>
        public void stopLayerLoopAnim(int layer)
        {
            foreach(AnimationState state in mAnimation)
            {
                if(state.layer == layer && state.wrapMode == WrapMode.Loop)
                {
                    state.weight = 0;
                    state.enabled = false;
                    mAnimation.Stop(state.name);
                }
            }            
        }
    }
}
