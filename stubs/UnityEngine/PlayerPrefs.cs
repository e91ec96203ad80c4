// Stand-in for UnityEngine.PlayerPrefs: the keys live in one file under Application.persistentDataPath; Save writes it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		static Dictionary<string, string> sKeys;

		static string FilePath { get { return Application.persistentDataPath + "/PlayerPrefs.json"; } }

		/// <summary>Read from the file at the first use after a start.</summary>
		static Dictionary<string, string> Keys
		{
			get
			{
				if (sKeys == null)
					sKeys = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
				return sKeys;
			}
		}

		/// <summary>The player ends: what was not saved is gone.</summary>
		internal static void Forget() { sKeys = null; }

		public static bool HasKey(string key) { return Keys.ContainsKey(key); }
		public static void SetString(string key, string value) { Keys[key] = value; }
		public static void SetInt(string key, int value) { Keys[key] = value.ToString(CultureInfo.InvariantCulture); }
		public static void SetFloat(string key, float value) { Keys[key] = value.ToString("R", CultureInfo.InvariantCulture); }

		public static string GetString(string key) { string v; return Keys.TryGetValue(key, out v) ? v : ""; }
		public static int GetInt(string key) { int v; int.TryParse(GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out v); return v; }
		public static float GetFloat(string key) { float v; float.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out v); return v; }

		public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Keys)); }
	}
}
