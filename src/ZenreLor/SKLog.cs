using UnityEngine;

namespace ZenreLor
{
	/// <summary>
	/// Engine log tagged with the part of the game that writes it.
	/// </summary>
	public static class SKLog
	{
		public enum LogType
		{
			Game,
			Assets,
			Network,
			Other
		}

		public static void Log( object msg, LogType t )
		{
			Debug.Log( "[" + t + "] " + msg ) ;
		}

		public static void LogWarning( string msg, LogType t )
		{
			Debug.LogWarning( "[" + t + "] " + msg ) ;
		}

		public static void LogError( string msg, LogType t )
		{
			Debug.LogError( "[" + t + "] " + msg ) ;
		}
	}
}
