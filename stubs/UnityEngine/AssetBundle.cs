// Stand-in for the engine's AssetBundle, AssetBundleManifest, TextAsset and async operations. A bundle file is UTF-8 text:
// each line "--- name" starts a text asset holding the lines after it; an asset named AssetBundleManifest is the
// manifest, one line per bundle: "bundle: dependency dependency ...".
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public class AssetBundleManifest : Object
	{
		readonly Dictionary<string, string[]> mDepends = new Dictionary<string, string[]>();

		internal AssetBundleManifest(string[] lines)
		{
			foreach (string line in lines)
			{
				int colon = line.IndexOf(':');
				if (colon > 0) mDepends[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Split(' ', StringSplitOptions.RemoveEmptyEntries);
			}
		}

		/// <summary>Every dependency, the dependencies of dependencies too, each once.</summary>
		public string[] GetAllDependencies(string assetBundleName)
		{
			List<string> all = new List<string>();
			AddDependencies(assetBundleName, all);
			return all.ToArray();
		}

		void AddDependencies(string assetBundleName, List<string> all)
		{
			string[] depends;
			if (!mDepends.TryGetValue(assetBundleName, out depends)) return;
			foreach (string depend in depends)
			{
				if (all.Contains(depend)) continue;
				all.Add(depend);
				AddDependencies(depend, all);
			}
		}
	}

	/// <summary>Completes (isDone, then completed) at the start of the next frame, before Start and Update.</summary>
	public class AsyncOperation : YieldInstruction
	{
		public AsyncOperation() { PlayerLoop.sOperations.Add(this); }

		public bool isDone { get; private set; }

		public float progress { get { return isDone ? 1f : 0f; } }

		public event Action<AsyncOperation> completed;

		internal void Complete()
		{
			isDone = true;
			if (completed != null) completed(this);
		}
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	public class AssetBundleRequest : AsyncOperation
	{
		readonly Object[] mAssets;

		internal AssetBundleRequest(Object[] assets) { mAssets = assets; }

		public Object asset { get { return mAssets.Length > 0 ? mAssets[0] : null; } }

		public Object[] allAssets { get { return mAssets; } }
	}

	public class AssetBundle : Object
	{
		/// <summary>The bundles loaded, by full path; an unloaded one compares equal to null.</summary>
		internal static readonly Dictionary<string, AssetBundle> sLoaded = new Dictionary<string, AssetBundle>();

		readonly List<Object> mAssets = new List<Object>();

		/// <summary>Null when the file is missing, or (with an error logged) when it is already loaded and not unloaded.</summary>
		public static AssetBundle LoadFromFile(string path)
		{
			if (!File.Exists(path)) return null;
			string fullPath = Path.GetFullPath(path);
			AssetBundle loaded;
			if (sLoaded.TryGetValue(fullPath, out loaded) && loaded)
			{
				Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
				return null;
			}
			AssetBundle bundle = new AssetBundle { name = Path.GetFileName(path) };
			sLoaded[fullPath] = bundle;
			string[] lines = File.ReadAllLines(path);
			for (int i = 0; i < lines.Length; i++)
			{
				if (!lines[i].StartsWith("--- ")) continue;
				int end = Array.FindIndex(lines, i + 1, l => l.StartsWith("--- "));
				string[] body = lines[(i + 1)..(end < 0 ? lines.Length : end)];
				string assetName = lines[i].Substring(4);
				Object asset = assetName == "AssetBundleManifest" ? new AssetBundleManifest(body) : new TextAsset { text = string.Join("\n", body) };
				asset.name = assetName;
				bundle.mAssets.Add(asset);
			}
			return bundle;
		}

		public static AssetBundleCreateRequest LoadFromFileAsync(string path)
		{
			return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
		}

		Object[] Find(string assetName, Type type)
		{
			return mAssets.FindAll(a => (assetName == null || a.name == assetName) && type.IsInstanceOfType(a)).ToArray();
		}

		public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

		public Object LoadAsset(string name, Type type)
		{
			Object[] found = Find(name, type);
			return found.Length > 0 ? found[0] : null;
		}

		public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }

		public Object[] LoadAllAssets(Type type) { return Find(null, type); }

		/// <summary>A text asset has no sub-assets: the named asset alone.</summary>
		public Object[] LoadAssetWithSubAssets(string name, Type type) { return Find(name, type); }

		public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest(Find(name, type)); }

		public AssetBundleRequest LoadAllAssetsAsync(Type type) { return new AssetBundleRequest(Find(null, type)); }

		public AssetBundleRequest LoadAssetWithSubAssetsAsync(string name, Type type) { return new AssetBundleRequest(Find(name, type)); }

		/// <summary>The bundle then compares equal to null; with true, so does every asset loaded from it.</summary>
		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects) foreach (Object asset in mAssets) DestroyImmediate(asset);
			DestroyImmediate(this);
		}
	}
}
