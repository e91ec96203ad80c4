// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: engine messages called by name, Invoke, coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }

		internal override void DestroyNow()
		{
			gameObject.mComponents.Remove(this);
			mDestroyed = true;
		}
	}

	public class Behaviour : Component
	{
		bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value) return;
				mEnabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if (mb != null && mb.mAwoken && gameObject.activeInHierarchy) mb.Call(value ? "OnEnable" : "OnDisable");
			}
		}

		public bool isActiveAndEnabled { get { return mEnabled && gameObject.activeInHierarchy; } }

		/// <summary>The engine's own per-frame work of this component (animation).</summary>
		internal virtual void Tick(float deltaTime) { }
	}

	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<(Type, string, int), MethodInfo> sMethods = new Dictionary<(Type, string, int), MethodInfo>();
		internal bool mAwoken, mStarted;

		internal void Activate()
		{
			if (!mAwoken)
			{
				mAwoken = true;
				Call("Awake");
			}
			if (enabled && !mDestroyed && gameObject.activeInHierarchy) Call("OnEnable");
		}

		/// <summary>Calls the message if this script has it (private or inherited); an exception is logged, as the engine does.</summary>
		internal bool Call(string message, params object[] args)
		{
			(Type, string, int) key = (GetType(), message, args.Length);
			MethodInfo m;
			if (!sMethods.TryGetValue(key, out m))
			{
				for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = Array.Find(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
						x => x.Name == message && x.GetParameters().Length == args.Length);
				sMethods[key] = m;
			}
			if (m == null) return false;
			try
			{
				IEnumerator routine = m.Invoke(this, args) as IEnumerator;
				if (routine != null) StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		public void Invoke(string methodName, float time)
		{
			PlayerLoop.sInvokes.Add((Time.time + time, this, methodName));
		}

		/// <summary>Runs to the first yield now, then one step each frame.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext()) PlayerLoop.sRoutines.Add((this, routine, PlayerLoop.sFrame));
			// The returned Coroutine is new and holds no reference to the routine, unlike Unity's,
			// which stands for that routine, so it can be passed to StopCoroutine or yielded on
			// until the routine ends.
			return new Coroutine();
		}

		internal override void DestroyNow()
		{
			if (mAwoken)
			{
				if (enabled && gameObject.activeInHierarchy) Call("OnDisable");
				Call("OnDestroy");
			}
			PlayerLoop.sBehaviours.Remove(this);
			base.DestroyNow();
		}
	}
}
