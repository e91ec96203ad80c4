// Stand-in for the engine's frame loop: the host (or a test) runs each frame with a given delta.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal static readonly List<GameObject> sObjects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> sBehaviours = new List<MonoBehaviour>();
		internal static readonly List<Object> sDestroy = new List<Object>();
		internal static readonly List<(MonoBehaviour owner, IEnumerator routine, int frame)> sRoutines = new List<(MonoBehaviour, IEnumerator, int)>();
		internal static int sFrame;
		internal static readonly List<AsyncOperation> sOperations = new List<AsyncOperation>();
		internal static readonly List<(float due, MonoBehaviour owner, string method)> sInvokes = new List<(float, MonoBehaviour, string)>();

		/// <summary>
		/// One frame: Time advances, new behaviours Start, then Update, coroutine steps, due Invokes,
		/// animation, LateUpdate, the enabled cameras render (by depth), OnGUI, and the objects given
		/// to Destroy go.
		/// </summary>
		public static void RunFrame(float deltaTime)
		{
			Application.isPlaying = true;
			Time.Advance(deltaTime);
			sFrame++;
			foreach (AsyncOperation op in sOperations.ToArray()) { sOperations.Remove(op); op.Complete(); }
			foreach (MonoBehaviour b in sBehaviours.ToArray())
			{
				if (b && !b.mStarted && b.isActiveAndEnabled)
				{
					b.mStarted = true;
					b.Call("Start");
				}
			}
			Send("Update");
			foreach ((MonoBehaviour owner, IEnumerator routine, int frame) r in sRoutines.ToArray())
				if (r.frame < sFrame && (!r.owner || !r.owner.gameObject.activeInHierarchy || !r.routine.MoveNext())) sRoutines.Remove(r);
			foreach ((float due, MonoBehaviour owner, string method) i in sInvokes.ToArray())
			{
				if (i.due > Time.time) continue;
				sInvokes.Remove(i);
				if (i.owner) i.owner.Call(i.method);
			}
			List<Camera> cameras = new List<Camera>();
			foreach (GameObject g in sObjects.ToArray())
			{
				if (!g.activeInHierarchy) continue;
				foreach (Component c in g.mComponents.ToArray())
				{
					Behaviour b = c as Behaviour;
					if (b != null && b.enabled) b.Tick(Time.deltaTime);
					if (b is Camera && b.enabled) cameras.Add((Camera)b);
				}
			}
			Send("LateUpdate");
			cameras.Sort((a, b) => a.depth.CompareTo(b.depth));
			foreach (Camera c in cameras) if (c && c.isActiveAndEnabled) c.Render();
			GUILayout.drawn.Clear();
			Send("OnGUI");
			// What an OnDestroy destroys in turn is destroyed at the same end of the frame.
			for (int i = 0; i < sDestroy.Count; i++) Object.DestroyImmediate(sDestroy[i]);
			sDestroy.Clear();
		}

		static void Send(string message, params object[] args)
		{
			foreach (MonoBehaviour b in sBehaviours.ToArray()) if (b && b.isActiveAndEnabled) b.Call(message, args);
		}

		public static void Pause(bool paused)
		{
			foreach (MonoBehaviour b in sBehaviours.ToArray()) if (b) b.Call("OnApplicationPause", paused);
		}

		/// <summary>OnApplicationQuit to every behaviour, then every object is destroyed at once.</summary>
		public static void Quit()
		{
			foreach (MonoBehaviour b in sBehaviours.ToArray()) if (b) b.Call("OnApplicationQuit");
			Reset();
		}

		/// <summary>Destroys every object, forgets loaded bundles and unsaved PlayerPrefs and starts the clock again (for tests).</summary>
		public static void Reset()
		{
			foreach (GameObject g in sObjects.ToArray()) if (g.transform.parent == null) Object.DestroyImmediate(g);
			sDestroy.Clear();
			sRoutines.Clear();
			sInvokes.Clear();
			sOperations.Clear();
			Time.Reset();
			Screen.SetResolution(1280, 720, false);
			SceneManager.SetActiveScene(SceneManager.CreateScene("Main"));
			Application.isPlaying = false;
			PlayerPrefs.Forget();
			AssetBundle.sLoaded.Clear();
		}
	}
}
