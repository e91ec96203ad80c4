/*
 * Wraps a loaded AssetBundle together with a name-keyed cache of the objects taken from it and the
 * list of bundles it depends on. The synchronous and asynchronous loads store what they get from
 * the bundle in the cache; the async ones do so in a callback set on the returned request.
 * Reference counting is chained to the dependencies. The first reference to this asset adds one
 * reference to each dependency. The release that brings the count back to zero releases each
 * dependency once and sets the life time read by getLife. unload always empties the cache and can
 * also unload the bundle itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenreLor
{
    /// <summary>
    /// 管理Unity资源的引用;
    /// AssetBundle及其依赖的资源都会引用到该资源的引用;
    /// 资源热加载时暂时不同释放该资源;
    /// </summary>
	public class SKAsset : SKReferenceObject, ISKAsset
	{
        /// <summary>
        /// Null until a bundle is assigned; isValid tests it, and every load method returns null
        /// while it is null.
        /// </summary>
        public AssetBundle mAssetObject;

        /// <summary>
        /// 资源在AssetDataBase的Key;
        /// </summary>
        public string mAssetKey;

        /// <summary>
        /// 缓存的该资源包内的所有资源
        /// </summary>
        protected Dictionary<string, UnityEngine.Object> mCachedObject = new Dictionary<string, UnityEngine.Object>();

        /// <summary>
        /// 资源生命时间，当资源引用为0的时候，会开始倒计时，如果中间没有被再次引用，到时间会被释放掉
        /// </summary>
        protected float mLifeTime;

        /// <summary>
        /// 保存当前资源所依赖的其他资源
        /// </summary>
        public List<SKAsset> mDependAssets = new List<SKAsset>();

        /// <summary>
        /// A请求
        /// </summary>
        public ISKAssetsRequest mRequest;

        public List<SKDelegate> mCalls = new List<SKDelegate>();

        public SKAsset()
        {
        }

        /// <summary>
        /// Returns the life time that release sets when the reference count reaches zero.
        /// </summary>
        public float getLife()
        {
            return mLifeTime;
        }

        public virtual bool isValid()
        {
            return mAssetObject != null;
        }

        /// <summary>
        /// Dependencies are referenced only on the step up from zero, checked before
        /// base.increaseRef raises the count, so each dependency holds one reference per owner
        /// rather than one per reference to the owner. Example: A depends on B; referencing A twice
        /// adds one to B, and B is released only when A's count returns to zero.
        /// </summary>
        public override int increaseRef()
        {
            if (mRefCount == 0 && mDependAssets != null)
            {
                for (int i = 0, length = mDependAssets.Count; i < length; i++)
                {
                    SKAsset dependAsset = mDependAssets[i];
                    if (dependAsset != null)
                    {
                        dependAsset.increaseRef();
                    }
                }
            }
            return base.increaseRef();
        }

        public UnityEngine.Object loadAsset(string name)
        {
            return loadAsset(name, typeof(UnityEngine.Object));
        }

        /// <summary>
        /// The cache is keyed by the requested name alone, so a hit returns the stored object
        /// whatever type is asked for, and the type only matters for the first bundle load. Add
        /// cannot meet an existing key here because TryGetValue has just missed; a null result is
        /// not cached, so a later call asks the bundle again.
        /// </summary>
        public UnityEngine.Object loadAsset(string name, Type type)
        {
            if (!isValid())
                return null;
            UnityEngine.Object asset;
            if (mCachedObject.TryGetValue(name, out asset))
            {
                return asset;
            }

            if (mAssetObject != null)
            {
                asset = mAssetObject.LoadAsset(name, type);
                if (asset != null)
                {
                    mCachedObject.Add(name, asset);
                }
            }
            return asset;
        }

        public UnityEngine.Object[] loadAllAssets()
        {
            if (mAssetObject == null)
                return null;

            // Indexing instead of Add lets objects with the same name replace one another, so the
            // one later in the array is the one left in the cache.
            UnityEngine.Object[] assets = mAssetObject.LoadAllAssets();
            foreach (var item in assets)
            {
                mCachedObject[item.name] = item;
            }
            return assets;
        }

        public UnityEngine.Object[] loadAllAssets(Type type)
        {
            if (mAssetObject == null)
                return null;
            UnityEngine.Object[] assets = mAssetObject.LoadAllAssets(type);
            foreach (var item in assets)
            {
                mCachedObject[item.name] = item;
            }
            return assets;
        }

        public ISKAssetsRequest loadAssetAsync(string name)
        {
            return loadAssetAsync(name, typeof(UnityEngine.Object));
        }

        public ISKAssetsRequest loadAssetAsync(string name, Type type)
        {
            if (!isValid())
                return null;

            UnityEngine.Object asset;
            if (mCachedObject.TryGetValue(name, out asset))
            {
                // A cache hit is wrapped in a request built from the object itself, so no bundle
                // load is started.
                return new SKAssetsRequest(asset);
            }
            if (mAssetObject != null)
            {
                if (type == null)
                {
                    type = typeof(UnityEngine.Object);
                }
                SKAssetsRequest request = new SKAssetsRequest(mAssetObject.LoadAssetAsync(name, type));
                // The callback caches under the loaded object's own name rather than the requested
                // name; if the two differ, later calls with the requested name still miss the
                // cache and load again.
                request.callAction = (r) =>
                {
                    asset = r.asset as UnityEngine.Object;
                    if (asset != null)
                    {
                        mCachedObject[asset.name] = asset;
                    }
                };
                return request;
            }
            else
            {
                SKLog.LogError("loadAsync资源错误!! " + mAssetKey + " __ " + name, SKLog.LogType.Assets);
            }
            return null;
        }

        public ISKAssetsRequest loadAllAssetsAsync()
        {
            return loadAllAssetsAsync(typeof(UnityEngine.Object));
        }

        public ISKAssetsRequest loadAllAssetsAsync(Type type)
        {
            if (!isValid())
                return null;

            if (mAssetObject != null)
            {
                if (type == null)
                {
                    type = typeof(UnityEngine.Object);
                }

                // The array-returning async loads pass true as the second constructor argument,
                // and their callbacks read the result as an Object array; a result of any other
                // shape leaves the cache unchanged.
                SKAssetsRequest request = new SKAssetsRequest(mAssetObject.LoadAllAssetsAsync(type), true);
                request.callAction = (r) =>
                {
                    UnityEngine.Object[] os = r.asset as UnityEngine.Object[];
                    if (os != null)
                    {
                        foreach (var item in os)
                        {
                            mCachedObject[item.name] = item;
                        }
                    }
                };
                return request;
            }
            else
            {
                SKLog.LogError("loadAsync资源错误!! " + mAssetKey, SKLog.LogType.Assets);
            }
            return null;
        }

        public UnityEngine.Object[] loadAssetWithSubAssets(string name)
        {
            return loadAssetWithSubAssets(name, typeof(UnityEngine.Object));
        }

        /// <summary>
        /// Unlike loadAsset, this skips isValid and the cache lookup and always asks the bundle,
        /// then stores every returned object under its own name.
        /// </summary>
        public UnityEngine.Object[] loadAssetWithSubAssets(string name, Type type)
        {
            UnityEngine.Object[] asset = null;
            if (mAssetObject != null)
            {
                if (type == null)
                {
                    type = typeof(UnityEngine.Object);
                }
                asset = mAssetObject.LoadAssetWithSubAssets(name, type);

                foreach (var item in asset)
                {
                    mCachedObject[item.name] = item;
                }
            }
            else
            {
                SKLog.LogError("loadAsync资源错误!! " + mAssetKey, SKLog.LogType.Assets);
            }
            return asset;
        }

        public ISKAssetsRequest loadAssetWithSubAssetsAsync(string name)
        {
            return loadAssetWithSubAssetsAsync(name, typeof(UnityEngine.Object));
        }

        public ISKAssetsRequest loadAssetWithSubAssetsAsync(string name, Type type)
        {
            if (mAssetObject != null)
            {
                if (type == null)
                {
                    type = typeof(UnityEngine.Object);
                }

                // As in the synchronous version, there is no cache lookup, so each call starts a
                // new bundle request.
                SKAssetsRequest request = new SKAssetsRequest(mAssetObject.LoadAssetWithSubAssetsAsync(name, type), true);
                request.callAction = (r) =>
                {
                    UnityEngine.Object[] os = r.asset as UnityEngine.Object[];
                    if (os != null)
                    {
                        foreach (var item in os)
                        {
                            mCachedObject[item.name] = item;
                        }
                    }
                };
                return request;
            }
            else
            {
                SKLog.LogError("loadAsync资源错误!! " + mAssetKey, SKLog.LogType.Assets);
            }
            return null;
        }

        /// <summary>
        /// The cache is emptied in every case, so later loads go back to the bundle. With unloadAB,
        /// Unload(true) also destroys the objects already loaded from the bundle. The dependency
        /// list is cleared too, so later increaseRef and release calls on this asset no longer
        /// reach those dependencies.
        /// </summary>
        public virtual void unload(bool unloadAB)
        {
            mCachedObject.Clear();
            if (unloadAB)
            {
                if (mAssetObject != null)
                {
                    if (SKConfig.isDebugAssets)
                    {
                        if (isValid())
                        {
                            SKLog.Log("************卸载资源: " + mAssetKey, SKLog.LogType.Assets);
                        }
                    }
                    mAssetObject.Unload(true);
                    mDependAssets.Clear();
                }
            }
        }

        /// <summary>
        /// 释放多个AssetBundle;
        /// </summary>
        public virtual void release()
        {
            if (SKConfig.isDebugAssets)
            {
                // The logged after-value is computed here, before decreaseRef has changed the
                // count.
                SKLog.Log("释放资源:" + mAssetKey + "原引用为: " + mRefCount + "释放后为:" + (mRefCount - 1), SKLog.LogType.Assets);
            }

            // Dependencies are released only when this call takes the count to zero, matching the
            // single reference increaseRef gave each of them. Example: with a count of 2, the
            // first release only lowers it to 1; the second reaches 0 and releases every
            // dependency once.
            if (decreaseRef() == 0)
            {
                if (mDependAssets != null)
                {
                    for (int i = 0, length = mDependAssets.Count; i < length; i++)
                    {
                        SKAsset dependAsset = mDependAssets[i];
                        if (dependAsset != null)
                        {
                            dependAsset.release();
                        }
                    }
                }

                if (SKConfig.isDebugAssets)
                {
                    SKLog.Log("资源引用为0, 可以释放!!" + mAssetKey, SKLog.LogType.Assets);
                }
                // The dependency list is kept while the bundle is, so a later increaseRef from zero
                // references the same dependencies again.
                // Starts the unload countdown; the asset may be freed when this runs out unless it
                // is referenced again first.
                mLifeTime = SKConfig._ASSETS_LIFE_TIME;
            }
        }
    }
}
