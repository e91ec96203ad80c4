// Stand-in for the engine's Application, Time, Screen and Debug, and the script attributes.
using System;
using System.IO;

namespace UnityEngine
{
	public enum LogType { Error = 0, Warning = 2, Log = 3, Exception = 4 }

	public class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public delegate void LowMemoryCallback();
		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

		/// <summary>Every Debug message.</summary>
		public static event LogCallback logMessageReceived;

		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get; internal set; }

		/// <summary>Set by the host before any game type is touched.</summary>
		public static string dataPath { get; set; } = Directory.GetCurrentDirectory().Replace('\\', '/');
		public static string persistentDataPath { get; set; } = dataPath;
		public static string streamingAssetsPath { get; set; } = dataPath + "/StreamingAssets";

		internal static void Log(object message, LogType type)
		{
			string text = message == null ? "Null" : message.ToString();
			(type == LogType.Log ? Console.Out : Console.Error).WriteLine(text);
			if (logMessageReceived != null) logMessageReceived(text, Environment.StackTrace, type);
		}
	}

	public class Debug
	{
		public static void Log(object message) { Application.Log(message, LogType.Log); }
		public static void LogWarning(object message) { Application.Log(message, LogType.Warning); }
		public static void LogError(object message) { Application.Log(message, LogType.Error); }
		public static void LogException(Exception exception) { Application.Log(exception, LogType.Exception); }
	}

	public class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float timeScale { get; set; } = 1f;

		internal static void Advance(float delta)
		{
			unscaledDeltaTime = delta;
			// The delta has no cap here, so a delta of 2 gives a deltaTime of 2 at timeScale 1,
			// whereas Unity clamps deltaTime to Time.maximumDeltaTime, a third of a second by
			// default.
			deltaTime = delta * timeScale;
			time += deltaTime;
		}

		internal static void Reset()
		{
			time = deltaTime = unscaledDeltaTime = 0f;
			timeScale = 1f;
		}
	}

	public sealed class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;

		/// <summary>The host sets the screen size.</summary>
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
