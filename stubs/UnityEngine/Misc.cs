// Stand-in for the engine's KeyCode, AudioClip, RectOffset, Ping, and the events and scene types.
using System.Threading.Tasks;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public enum KeyCode { None = 0 }

	public sealed class AudioClip : Object
	{
		public delegate void PCMReaderCallback(float[] data);
		public delegate void PCMSetPositionCallback(int position);

		/// <summary>The host gives a clip its length in seconds.</summary>
		public float length { get; set; }
	}

	public class RectOffset { }

	/// <summary>A real ICMP echo to the address.</summary>
	public sealed class Ping
	{
		readonly System.Net.NetworkInformation.Ping mPing = new System.Net.NetworkInformation.Ping();
		readonly Task<PingReply> mReply;

		public Ping(string address) { mReply = mPing.SendPingAsync(address, 2000); }

		public bool isDone { get { return mReply.IsCompleted; } }

		/// <summary>Round trip in milliseconds; -1 until done, or when it failed.</summary>
		public int time { get { return mReply.IsCompletedSuccessfully && mReply.Result.Status == IPStatus.Success ? (int)mReply.Result.RoundtripTime : -1; } }

		public void DestroyPing() { mPing.Dispose(); }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0 }

	public struct Scene
	{
		public string name { get; internal set; }
	}

	public class SceneManager
	{
		static Scene sActive = new Scene { name = "Main" };

		public static Scene GetActiveScene() { return sActive; }

		/// <summary>The host names the scene it runs.</summary>
		public static Scene CreateScene(string sceneName) { return new Scene { name = sceneName }; }

		public static bool SetActiveScene(Scene scene)
		{
			sActive = scene;
			return true;
		}
	}
}
