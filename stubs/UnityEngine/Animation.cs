// Stand-in for the engine's animation: curves, clips, the legacy Animation with its states, the Animator and its state machine behaviours.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum WrapMode { Default = 0, Once = 1, Loop = 2 }
	public enum AnimationBlendMode { Blend = 0, Additive = 1 }

	public struct Keyframe
	{
		public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }

		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
	}

	public class AnimationCurve
	{
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

		public Keyframe[] keys { get; set; }
		public Keyframe this[int index] { get { return keys[index]; } }

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
		}

		/// <summary>Hermite between the keys around time; held at the first and last key outside them.</summary>
		public float Evaluate(float time)
		{
			if (keys.Length == 0) return 0f;
			if (time <= keys[0].time) return keys[0].value;
			for (int i = 1; i < keys.Length; i++)
			{
				Keyframe a = keys[i - 1], b = keys[i];
				if (time > b.time) continue;
				float dt = b.time - a.time, s = (time - a.time) / dt, s2 = s * s, s3 = s2 * s;
				return (2f * s3 - 3f * s2 + 1f) * a.value + (s3 - 2f * s2 + s) * dt * a.outTangent
					+ (-2f * s3 + 3f * s2) * b.value + (s3 - s2) * dt * b.inTangent;
			}
			return keys[keys.Length - 1].value;
		}
	}

	/// <summary>The host gives a clip its name, length and wrap mode.</summary>
	public sealed class AnimationClip : Object
	{
		public float length { get; set; }
		public WrapMode wrapMode { get; set; }
	}

	public sealed class AnimationState
	{
		internal float mFadeTarget = -1f, mFadeSpeed;

		internal AnimationState(AnimationClip clip, string name)
		{
			this.clip = clip;
			this.name = name;
			wrapMode = clip.wrapMode;
		}

		public AnimationClip clip { get; }
		public string name { get; set; }
		public float speed { get; set; } = 1f;
		public float length { get { return clip.length; } }
		public float time { get; set; }
		public float normalizedTime { get { return time / length; } set { time = value * length; } }
		public WrapMode wrapMode { get; set; }
		public int layer { get; set; }
		public float weight { get; set; }
		public AnimationBlendMode blendMode { get; set; }
		public bool enabled { get; set; }
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> mStates = new List<AnimationState>();
		readonly List<(AnimationState state, PlayMode mode, float fade)> mQueue = new List<(AnimationState, PlayMode, float)>();

		public void AddClip(AnimationClip clip, string newName) { mStates.Add(new AnimationState(clip, newName)); }

		public AnimationState this[string name] { get { return mStates.Find(s => s.name == name); } }

		public IEnumerator GetEnumerator() { return mStates.GetEnumerator(); }

		/// <summary>Poses the enabled states at their time; the stand-in has no pose.</summary>
		public void Sample() { }

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.enabled;
		}

		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

		public bool Play(string animation, PlayMode mode)
		{
			AnimationState s = this[animation];
			if (s == null) return false;
			foreach (AnimationState o in Others(s, mode)) Stop(o);
			if (!s.enabled) s.time = 0f;
			s.enabled = true;
			s.weight = 1f;
			s.mFadeTarget = -1f;
			return true;
		}

		public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
		{
			AnimationState s = this[animation];
			if (s == null) return;
			if (!s.enabled)
			{
				s.enabled = true;
				s.time = 0f;
			}
			Fade(s, 1f, fadeLength);
			foreach (AnimationState o in Others(s, mode)) if (o.enabled) Fade(o, 0f, fadeLength);
		}

		public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
		{
			return CrossFadeQueued(animation, 0f, queue, mode);
		}

		/// <summary>PlayNow starts at once; CompleteOthers waits until the other states it would stop are done.</summary>
		public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
		{
			AnimationState s = this[animation];
			if (s == null) return null;
			// The queue holds the state itself, so the state returned is the one already in the
			// list; Unity's PlayQueued and CrossFadeQueued play a new clone of the state, which
			// leaves the original free to play on its own.
			mQueue.Add((s, mode, fadeLength));
			if (queue == QueueMode.PlayNow) Dequeue(mQueue.Count - 1);
			return s;
		}

		public void Stop(string name)
		{
			AnimationState s = this[name];
			if (s != null) Stop(s);
		}

		static void Stop(AnimationState s)
		{
			s.enabled = false;
			s.time = 0f;
			s.mFadeTarget = -1f;
		}

		List<AnimationState> Others(AnimationState s, PlayMode mode)
		{
			return mStates.FindAll(o => o != s && (mode == PlayMode.StopAll || o.layer == s.layer));
		}

		static void Fade(AnimationState s, float target, float length)
		{
			if (length <= 0f) s.weight = target;
			s.mFadeTarget = target;
			s.mFadeSpeed = length > 0f ? 1f / length : float.MaxValue;
		}

		void Dequeue(int index)
		{
			(AnimationState state, PlayMode mode, float fade) q = mQueue[index];
			mQueue.RemoveAt(index);
			if (q.fade > 0f) CrossFade(q.state.name, q.fade, q.mode);
			else Play(q.state.name, q.mode);
		}

		internal override void Tick(float deltaTime)
		{
			foreach (AnimationState s in mStates)
			{
				if (!s.enabled) continue;
				s.time += deltaTime * s.speed;
				if (s.mFadeTarget >= 0f)
				{
					s.weight = s.mFadeTarget > s.weight ? Math.Min(s.mFadeTarget, s.weight + deltaTime * s.mFadeSpeed) : Math.Max(s.mFadeTarget, s.weight - deltaTime * s.mFadeSpeed);
					if (s.weight == s.mFadeTarget && s.mFadeTarget == 0f) Stop(s);
				}
				if (s.time >= s.length && (s.wrapMode == WrapMode.Default || s.wrapMode == WrapMode.Once)) Stop(s);
			}
			if (mQueue.Count > 0 && Others(mQueue[0].state, mQueue[0].mode).TrueForAll(o => !o.enabled)) Dequeue(0);
		}
	}

	public struct AnimatorStateInfo
	{
		string mName;

		internal AnimatorStateInfo(AnimationClip clip, float time)
		{
			mName = clip.name;
			fullPathHash = Animator.StringToHash("Base Layer." + clip.name);
			length = clip.length;
			loop = clip.wrapMode == WrapMode.Loop;
			normalizedTime = time / clip.length;
		}

		public float normalizedTime { get; }
		public int fullPathHash { get; }
		public float length { get; }
		public bool loop { get; }

		public bool IsName(string name) { return mName != null && (name == mName || name == "Base Layer." + mName); }
	}

	/// <summary>The host builds a controller from clips (one state per clip, the first the default) and state machine behaviours.</summary>
	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
		public StateMachineBehaviour[] behaviours { get; set; } = new StateMachineBehaviour[0];
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> mIntegers = new Dictionary<string, int>();
		AnimationClip mCurrent, mNext;
		float mTime, mNextTime, mTransition, mTransitionLength;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public float speed { get; set; } = 1f;

		/// <summary>
		/// Hashes as h = h * 31 + c starting from 17, so "A" gives 17 * 31 + 65 = 592; Unity's own
		/// StringToHash gives other numbers, so a hash taken from the engine matches none made
		/// here.
		/// </summary>
		public static int StringToHash(string name)
		{
			int h = 17;
			foreach (char c in name) h = h * 31 + c;
			return h;
		}

		public void Play(string stateName)
		{
			mCurrent = Clip(stateName);
			mTime = 0f;
			mNext = null;
		}

		/// <summary>Moves to the state over duration seconds; meanwhile it is the next state.</summary>
		public void CrossFade(string stateName, float duration)
		{
			// The duration is counted in seconds of speed-scaled time here; Unity's
			// Animator.CrossFade reads it as a fraction of the state's length, and only
			// CrossFadeInFixedTime takes seconds.
			mNext = Clip(stateName);
			mNextTime = mTransition = 0f;
			mTransitionLength = duration;
		}

		AnimationClip Clip(string name) { return Array.Find(runtimeAnimatorController.animationClips, c => c.name == name); }

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			if (mCurrent == null && runtimeAnimatorController != null && runtimeAnimatorController.animationClips.Length > 0) mCurrent = runtimeAnimatorController.animationClips[0];
			return mCurrent == null ? new AnimatorStateInfo() : new AnimatorStateInfo(mCurrent, mTime);
		}

		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
		{
			return mNext == null ? new AnimatorStateInfo() : new AnimatorStateInfo(mNext, mNextTime);
		}

		public int GetInteger(string name) { int v; return mIntegers.TryGetValue(name, out v) ? v : 0; }
		public void SetInteger(string name, int value) { mIntegers[name] = value; }

		internal override void Tick(float deltaTime)
		{
			if (runtimeAnimatorController == null) return;
			mTime += deltaTime * speed;
			if (mNext != null)
			{
				mNextTime += deltaTime * speed;
				mTransition += deltaTime * speed;
				if (mTransition >= mTransitionLength)
				{
					mCurrent = mNext;
					mTime = mNextTime;
					mNext = null;
				}
			}
			// Every behaviour of the controller gets OnStateUpdate on each tick, whatever the
			// state, and the stub has no OnStateEnter or OnStateExit; Unity calls a behaviour only
			// for the state it sits on, with enter and exit calls too.
			foreach (StateMachineBehaviour b in runtimeAnimatorController.behaviours) b.OnStateUpdate(this, GetCurrentAnimatorStateInfo(0), 0);
		}
	}

	public class ScriptableObject : Object { }

	public abstract class StateMachineBehaviour : ScriptableObject
	{
		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	}
}
