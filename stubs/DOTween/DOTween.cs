// Stand-in for the DOTween tweening library: DOLocalMoveX tweens run frame by frame, Kill stops them; plus its delegate and surrogate types.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public delegate void TweenCallback<in T>(T value);

	public abstract class Tween
	{
		internal bool mKilled;
		internal abstract bool Step(float deltaTime);
		internal abstract void Complete();
	}

	public abstract class Tweener : Tween { }

	/// <summary>Moves a transform's local x from its value at the first update to the end value, easing out (quad).</summary>
	sealed class LocalMoveXTweener : Tweener
	{
		readonly Transform mTarget;
		readonly float mEnd, mDuration;
		float mStart, mElapsed = -1f;

		internal LocalMoveXTweener(Transform target, float endValue, float duration)
		{
			mTarget = target;
			mEnd = endValue;
			mDuration = duration;
		}

		internal override bool Step(float deltaTime)
		{
			if (!mTarget) return false;
			if (mElapsed < 0f)
			{
				mStart = mTarget.localPosition.x;
				mElapsed = 0f;
			}
			mElapsed += deltaTime;
			float t = mDuration > 0f ? Mathf.Clamp(mElapsed / mDuration, 0f, 1f) : 1f;
			Set(mStart + (mEnd - mStart) * t * (2f - t));
			return t < 1f;
		}

		internal override void Complete() { if (mTarget) Set(mEnd); }

		void Set(float x)
		{
			Vector3 p = mTarget.localPosition;
			p.x = x;
			mTarget.localPosition = p;
		}
	}

	/// <summary>Runs the live tweens each frame, as DOTween's own hidden object does.</summary>
	sealed class DOTweenComponent : MonoBehaviour
	{
		static DOTweenComponent sInstance;
		static readonly List<Tween> sTweens = new List<Tween>();

		internal static void Add(Tween t)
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
			foreach (Tween t in sTweens.ToArray()) if (t.mKilled || !t.Step(Time.deltaTime)) sTweens.Remove(t);
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			Tweener t = new LocalMoveXTweener(target, endValue, duration);
			DOTweenComponent.Add(t);
			return t;
		}
	}

	public static class TweenExtensions
	{
		public static void Kill(this Tween t, bool complete = false)
		{
			if (complete && !t.mKilled) t.Complete();
			t.mKilled = true;
		}
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Core.Surrogates
{
	public struct Vector2Wrapper
	{
		public Vector2 value;
		public Vector2Wrapper(Vector2 value) { this.value = value; }
		public static implicit operator Vector2(Vector2Wrapper v) { return v.value; }
		public static implicit operator Vector2Wrapper(Vector2 v) { return new Vector2Wrapper(v); }
	}

	public struct Vector3Wrapper
	{
		public Vector3 value;
		public Vector3Wrapper(Vector3 value) { this.value = value; }
		public static implicit operator Vector3(Vector3Wrapper v) { return v.value; }
		public static implicit operator Vector3Wrapper(Vector3 v) { return new Vector3Wrapper(v); }
	}

	public struct Vector4Wrapper
	{
		public Vector4 value;
		public Vector4Wrapper(Vector4 value) { this.value = value; }
		public static implicit operator Vector4(Vector4Wrapper v) { return v.value; }
		public static implicit operator Vector4Wrapper(Vector4 v) { return new Vector4Wrapper(v); }
	}

	public struct QuaternionWrapper
	{
		public Quaternion value;
		public QuaternionWrapper(Quaternion value) { this.value = value; }
		public static implicit operator Quaternion(QuaternionWrapper v) { return v.value; }
		public static implicit operator QuaternionWrapper(Quaternion v) { return new QuaternionWrapper(v); }
	}

	public struct ColorWrapper
	{
		public Color value;
		public ColorWrapper(Color value) { this.value = value; }
		public static implicit operator Color(ColorWrapper v) { return v.value; }
		public static implicit operator ColorWrapper(Color v) { return new ColorWrapper(v); }
	}
}
