// Stand-in for UnityEngine.Resources: the assets are the objects the host puts in by path; nothing is unloaded.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Resources
	{
		static readonly Dictionary<string, Object> sAssets = new Dictionary<string, Object>();

		/// <summary>The host puts an asset in at a path.</summary>
		public static void Add(string path, Object asset) { sAssets[path] = asset; }

		public static T Load<T>(string path) where T : Object { Object o; return sAssets.TryGetValue(path, out o) ? o as T : null; }

		public static void UnloadUnusedAssets() { }
	}
}
