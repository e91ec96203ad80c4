/*
 * Loads Unity asset bundles and their dependencies, keeping one reference-counted SKAsset per
 * bundle name in a shared hashtable. init has to run first (onRegister calls it) to read the
 * manifest, because every load asks the manifest for the bundle's full dependency list. Each
 * bundle file is looked for first under the persistent data folder and then under the streaming
 * assets folder. An async load combines the bundle's request with its dependencies' requests, and
 * a coroutine stores the finished bundle and fires the queued callbacks. The clear methods unload
 * entries whose count has dropped to zero.
 */
namespace ZenreLor
{
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;
  public class SKAssetManager : SKModule, ISKAssetManager
  {
    /// <summary>
    /// Checked first for every bundle, so a file here is used instead of a streaming copy with the
    /// same name.
    /// </summary>
    private string ASSETS_ROOT_PATH = SKPath.persistentDataPath + "/Assets/";
    /// <summary>
    /// Fallback location, which init rebuilds on Android.
    /// </summary>
    private string ASSETS_STREAMING_PATH = SKPath.streamingAssetsPath + "/Assets/";
    /// <summary>
    /// Set by init; while it is null, createAsset and the callback overload of createAssetAsync
    /// return null.
    /// </summary>
    private AssetBundleManifest mAssetBundleManifest;
    /// <summary>
    /// Keyed by bundle file name. Entries are never removed, only unloaded, so dump can still list
    /// bundles that were loaded before.
    /// </summary>
    private System.Collections.Hashtable mCachedAssets = new Hashtable();
    //-----------------------------------------------------------------------------
    public SKAssetManager() { }
    //-----------------------------------------------------------------------------
    public override bool onRegister(string name)
    {
      base.onRegister(name);
      // The module's registration name is used as the manifest bundle's file name.
      init(name);
      return true;
    }
    public void init(string manifestName)
    {
      if (SKPlatform.targetPlatform == SKPlatform.PlatformName.Android)
      {
        // On Android the streaming copy is addressed inside the application package, built from
        // dataPath.
        ASSETS_STREAMING_PATH = SKPath.dataPath + "!assets/Assets/";
      }

      AssetBundle assetBundle = _loadAssetBundle(manifestName);
      if (assetBundle != null)
      {
        mAssetBundleManifest = assetBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
        // Unload(false) frees the bundle but leaves the loaded manifest object usable.
        assetBundle.Unload(false);
      }
    }
    //-----------------------------------------------------------------------------
    private AssetBundle _loadAssetBundle(string fileName)
    {
      // Only the persistent copy is checked for existence; the streaming path is tried as is, so a
      // missing file there gives null from LoadFromFile.
      string path = ASSETS_ROOT_PATH + fileName;
      if (SKFile.exists(path))
      {
        return AssetBundle.LoadFromFile(path);
      }
      else
      {
        path = ASSETS_STREAMING_PATH + fileName;
        return AssetBundle.LoadFromFile(path);
      }
    }
    private AssetBundleCreateRequest _loadAssetBundleAsync(string fileName)
    {
      // Same lookup order as _loadAssetBundle, but returns the pending request.
      string path = ASSETS_ROOT_PATH + fileName;
      if (SKFile.exists(path))
      {
        return AssetBundle.LoadFromFileAsync(path);
      }
      else
      {
        path = ASSETS_STREAMING_PATH + fileName;
        return AssetBundle.LoadFromFileAsync(path);
      }
    }
    //-----------------------------------------------------------------------------
    public ISKAsset createAsset(string fileName)
    {
      return createAsset(fileName, false);
    }

    public ISKAsset createAsset(string fileName, bool needCache)
    {
      if (mAssetBundleManifest == null)
      {
        return null;
      }

      if (string.IsNullOrEmpty(fileName))
      {
        return null;
      }

      // An entry that still holds a bundle is returned with one more reference, so a dependency
      // shared by several bundles holds one from each. An entry whose bundle is gone is reused and
      // loaded again.
      SKAsset asset = mCachedAssets[fileName] as SKAsset;
      if (asset != null && asset.isValid())
      {
        asset.increaseRef();
        return asset;
      }
      if (asset == null)
      {
        asset = new SKAsset();
        asset.mAssetKey = fileName;
        mCachedAssets[fileName] = asset;
      }

      // A new or emptied entry takes its reference before loading, so it stays counted even if the
      // load fails and isValid stays false.
      asset.increaseRef();
      asset.mAssetObject = _loadAssetBundle(fileName);
      if (asset.isValid())
      {
        // Cleared so that a reload does not keep the dependency list from an earlier load.
        asset.mDependAssets.Clear();
        // GetAllDependencies gives the full transitive list. Each dependency gets its own cache
        // entry and one reference from this asset through this same method, loaded without needCache.
        string[] rDependFiles = mAssetBundleManifest.GetAllDependencies(fileName);
        if (rDependFiles != null && rDependFiles.Length > 0)
        {
          for (int i = 0; i < rDependFiles.Length; i++)
          {
            SKAsset tempAsset = createAsset(rDependFiles[i]) as SKAsset;
            if (tempAsset != null)
            {
              asset.mDependAssets.Add(tempAsset);
            }
          }
        }
      }
      // Runs even when the bundle failed to load; dependencies are never fully loaded this way.
      if (needCache)
      {
        asset.loadAllAssets();
      }
      return asset;
    }
    public ISKAsset[] createAssets(string[] fileNames)
    {
      return createAssets(fileNames, false);
    }

    public ISKAsset[] createAssets(string[] fileNames, bool needCache)
    {
      // Null or empty input gives null, not an empty array. Names whose load returns null are
      // dropped, so result indices need not match fileNames.
      if (fileNames == null || fileNames.Length <= 0)
      {
        return null;
      }

      List<ISKAsset> loadedAsset = new List<ISKAsset>();
      for (int i = 0; i < fileNames.Length; i++)
      {
        ISKAsset asset = createAsset(fileNames[i], needCache);
        if (asset != null)
        {
          loadedAsset.Add(asset);
        }
      }
      return loadedAsset.ToArray();
    }
    //-----------------------------------------------------------------------------
    public ISKAssetsRequest createAssetAsync(string fileName)
    {
      // A load for an entry that nobody references gives it one reference, which holds the ones its
      // dependencies get below. An entry already referenced gains none here.
      SKAsset asset = mCachedAssets[fileName] as SKAsset;
      if (asset == null)
      {
        asset = new SKAsset();
        asset.mAssetKey = fileName;
        mCachedAssets[fileName] = asset;
      }

      // A loaded bundle is not opened again, and a load already in flight is shared, so the bundle
      // is opened only once.
      if (asset.isValid())
      {
        return new SKAssetsRequest(asset.mAssetObject);
      }
      if (asset.mRequest != null)
      {
        return asset.mRequest;
      }

      List<ISKAssetsRequest> request = new List<ISKAssetsRequest>();
      // The combined request covers this bundle plus each dependency's request. Each dependency gets
      // one reference from this asset and reuses its own in-flight request through the recursion.
      request.Add(new SKAssetsRequest(_loadAssetBundleAsync(fileName)));
      asset.mDependAssets.Clear();
      if (asset.getRef() <= 0)
      {
        asset.increaseRef();
      }
      string[] rDependFiles = mAssetBundleManifest.GetAllDependencies(fileName);
      if (rDependFiles != null && rDependFiles.Length > 0)
      {
        for (int i = 0; i < rDependFiles.Length; i++)
        {
          // The callback-less overload adds one reference per dependency and leaves an entry in
          // mCachedAssets, which the next line reads.
          request.Add(createAssetAsync(rDependFiles[i], null));
          asset.mDependAssets.Add(mCachedAssets[rDependFiles[i]] as SKAsset);
        }
      }

      // Stored before the coroutine starts, so a later call for this name while it loads gets the
      // same request.
      asset.mRequest = new SKAssetsRequest(request.ToArray());
      SKApp.behaviour.StartCoroutine(_lookupAssetRequest(asset.mRequest, asset));
      return asset.mRequest;
    }
    private IEnumerator _lookupAssetRequest(ISKAssetsRequest request, SKAsset asset)
    {
      // Polled once a frame on SKApp.behaviour.
      while (!request.isDone)
      {
        yield return null;
      }
      if (asset != null)
      {
        asset.mRequest = null;
        // A result that is not an AssetBundle becomes null, which leaves the asset invalid.
        asset.mAssetObject = request.asset as AssetBundle;

        // Callbacks run after mRequest is cleared and the bundle stored, so they see a finished
        // entry. They are then dropped so a later load does not call them again.
        for (int j = 0; j < asset.mCalls.Count; j++)
        {
          asset.mCalls[j].call(asset);
        }
        asset.mCalls.Clear();
      }
    }

    private IEnumerator _lookupAssetRequestAndLoadRes(ISKAssetsRequest request, ISKAsset asset, string resName, SKDelegate call)
    {
      while (!request.isDone)
      {
        yield return null;
      }

      // If the bundle did not load, the sub-asset load is skipped. The callback then gets the
      // asset and the outer request's result, the bundle.
      if (asset.isValid())
      {
        // The outer request is replaced here, so on success the callback gets the sub-asset
        // result, not the bundle.
        request = asset.loadAssetWithSubAssetsAsync(resName);
        while (!request.isDone)
        {
          yield return null;
        }
      }
      if (call != null)
      {
        call.call(asset, request.asset);
      }
    }

    public ISKAssetsRequest createAssetAsync(string fileName, SKDelegate call)
    {
      // Bad input still calls the callback, with no arguments, and returns null.
      if (mAssetBundleManifest == null || string.IsNullOrEmpty(fileName))
      {
        if (call != null)
        {
          call.call();
        }
        return null;
      }

      SKAsset asset = mCachedAssets[fileName] as SKAsset;
      if (asset != null)
      {
        // Every call on an existing entry adds one reference for the caller, whether the entry is
        // loaded, loading or unloaded.
        asset.increaseRef();
        if (asset.isValid())
        {
          if (call != null)
          {
            call.call(asset);
          }
          return new SKAssetsRequest(asset.mAssetObject);
        }
        else if (asset.mRequest != null)
        {
          if (call != null)
          {
            asset.mCalls.Add(call);
          }
          return asset.mRequest;
        }
      }

      if (asset == null)
      {
        asset = new SKAsset();
        asset.mAssetKey = fileName;
        mCachedAssets[fileName] = asset;
        // Example: a new entry gets ref 1 here; the inner call below sees ref 1 and adds none, so
        // the caller owns exactly one.
        asset.increaseRef();
      }
      if (call != null)
      {
        asset.mCalls.Add(call);
      }
      if (asset.mRequest == null)
      {
        // Only reached with no request pending. The one-argument overload also sets mRequest, so
        // this assignment stores that same object.
        asset.mRequest = createAssetAsync(fileName);
      }
      return asset.mRequest;
    }
    public void createAssetAsync(string fileName, string resName, SKDelegate call)
    {
      // Takes one reference for the caller, then a coroutine waits for the bundle and loads
      // resName from it.
      ISKAssetsRequest request = createAssetAsync(fileName, null);
      SKApp.behaviour.StartCoroutine(_lookupAssetRequestAndLoadRes(request, mCachedAssets[fileName] as ISKAsset, resName, call));
    }

    //-----------------------------------------------------------------------------
    public ISKAssetsRequest createAssetsAsync(string[] fileNames)
    {
      List<ISKAssetsRequest> requests = new List<ISKAssetsRequest>();
      // fileNames must not be null. Each name gives the caller one reference. The returned request
      // completes when every per-name request has.
      for (int i = 0; i < fileNames.Length; i++)
      {
        requests.Add(createAssetAsync(fileNames[i], null));
      }
      return new SKAssetsRequest(requests.ToArray());
    }

    /// <summary>
    /// Runs after every load has finished and collects the entries by name, including ones whose
    /// bundle failed. Names with no entry are skipped, so the array can be shorter than fileNames.
    /// </summary>
    private IEnumerator _lookupRequests(ISKAssetsRequest request, string[] fileNames, SKDelegate call)
    {
      while (!request.isDone)
      {
        yield return null;
      }

      List<ISKAsset> assets = new List<ISKAsset>();
      for (int i = 0; i < fileNames.Length; i++)
      {
        ISKAsset asset = mCachedAssets[fileNames[i]] as ISKAsset;
        if (asset != null)
        {
          assets.Add(asset);
        }
      }
      if (call != null)
      {
        call.call(assets.ToArray());
      }
    }
    /// <summary>
    /// Takes one reference per name, like createAssetsAsync, and passes call the collected assets
    /// once all loads are done.
    /// </summary>
    public void createAssetsAsync(string[] fileNames, SKDelegate call)
    {
      ISKAssetsRequest request = createAssetsAsync(fileNames);
      SKApp.behaviour.StartCoroutine(_lookupRequests(request, fileNames, call));
    }

    //-----------------------------------------------------------------------------
    public void clearUnusedAssets()
    {
      // Entries with a count of zero or less are unloaded but stay in the table, so a later load
      // reuses them. The two clear methods differ only in the flag passed to unload.
      foreach (SKAsset asset in mCachedAssets.Values)
      {
        if (asset != null && asset.getRef() <= 0)
        {
          asset.unload(true);
        }
      }
    }
    public void clearAssetsCachedObjects()
    {
      foreach (SKAsset asset in mCachedAssets.Values)
      {
        if (asset != null && asset.getRef() <= 0)
        {
          asset.unload(false);
        }
      }
    }

    /// <summary>
    /// Sorts the entries into three groups (referenced with their count, unreferenced but still
    /// holding a bundle, unreferenced without one) and logs them as one rich-text message.
    /// </summary>
    public void dump()
    {
      string str = string.Empty;
      str += "<color=#00aaff><b>==================Assets dump begin =======================</b></color>\n\n";
      string L1 = string.Empty;
      int L1_Count = 0;

      string L2 = string.Empty;
      int L2_Count = 0;

      string L3 = string.Empty;
      int L3_Count = 0;

      foreach (SKAsset asset in mCachedAssets.Values)
      {
        // A referenced entry goes in the first group even if its bundle failed to load.
        if (asset.getRef() > 0)
        {
          L1 += "|| 引用: <color=#00ffff><b>" + asset.getRef() + "</b></color>" + " || 资源名:<color=#ffaa00><b>" + asset.mAssetKey + "</b></color>\n";
          L1_Count++;
        }
        else if (asset.isValid())
        {
          L2 += "|| 资源名:<color=#ffaa00><b>" + asset.mAssetKey + "</b></color>\n";
          L2_Count++;
        }
        else
        {
          L3 += "|| 资源名:<color=#ffaa00><b>" + asset.mAssetKey + "</b></color>\n";
          L3_Count++;
        }
      }
      str += "<color=#00ff00><b>---------- 使用中的 assets  (" + L1_Count + ")-</b></color>\n\n";
      str += L1;
      str += "\n";
      str += "<color=#ffff00><b>---------- 未使用但合法的 assets (" + L2_Count + ")-</b></color>\n\n";
      str += L2;
      str += "\n";
      str += "<color=#ffffff><b>---------- 曾经使用过的 assets (" + L3_Count + ")-</b></color>\n\n";
      str += L3;
      str += "<color=#00aaff><b>======================Assets dump end!!!!! =======================</b></color>";
      SKLog.Log(str, SKLog.LogType.Assets);
    }
  }
}
