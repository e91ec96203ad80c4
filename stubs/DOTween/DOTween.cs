// Stand-in for the DOTween tweening library: DOLocalMoveX tweens run frame by frame, Kill stops them; plus its delegate and surrogate types.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public delegate void TweenCallback<in T>(T value);

	/// <summary>Moves a transform's local x from its value at the first update to the end value, easing out (quad): the one tween the game makes.</summary>
	public sealed class Tweener
	{
		readonly Transform mTarget;
		readonly float mEnd, mDuration;
		float mStart, mElapsed = -1f;
		internal bool mKilled;

		internal Tweener(Transform target, float endValue, float duration)
		{
			mTarget = target;
			mEnd = endValue;
			mDuration = duration;
		}

		/// <summary>False once the tween is over or killed.</summary>
		internal bool Step(float deltaTime)
		{
			if (mKilled || !mTarget) return false;
			if (mElapsed < 0f)
			{
				mStart = mTarget.localPosition.x;
				mElapsed = 0f;
			}
			mElapsed += deltaTime;
			float t = mDuration > 0f ? Mathf.Clamp(mElapsed / mDuration, 0f, 1f) : 1f;
			Vector3 p = mTarget.localPosition;
			p.x = mStart + (mEnd - mStart) * t * (2f - t);
			mTarget.localPosition = p;
			return t < 1f;
		}
	}

	/// <summary>Runs the live tweens each frame, as DOTween's own hidden object does.</summary>
	sealed class DOTweenComponent : MonoBehaviour
	{
		static DOTweenComponent sInstance;
		static readonly List<Tweener> sTweens = new List<Tweener>();

		internal static void Add(Tweener t)
		{
			if (!sInstance)
			{
				sTweens.Clear();
				sInstance = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
			}
			sTweens.Add(t);
		}

		void Update()
		{
			foreach (Tweener t in sTweens.ToArray()) if (!t.Step(Time.deltaTime)) sTweens.Remove(t);
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
		{
			Tweener t = new Tweener(target, endValue, duration);
			DOTweenComponent.Add(t);
			return t;
		}
	}

	public static class TweenExtensions
	{
		public static void Kill(this Tweener t) { t.mKilled = true; }
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Core.Surrogates
{
	public struct Vector2Wrapper { }

	public struct Vector3Wrapper { }

	public struct Vector4Wrapper { }

	public struct QuaternionWrapper { }

	public struct ColorWrapper { }
}
