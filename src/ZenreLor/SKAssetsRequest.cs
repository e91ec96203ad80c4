using System;
using UnityEngine;

namespace ZenreLor
{
    /// <summary>
    /// A request over an engine load, over an object already at hand (done at once), or over
    /// several requests (done when all are). An engine load calls callAction itself when it completes.
    /// </summary>
    public class SKAssetsRequest : ISKAssetsRequest
    {
        public Action<ISKAssetsRequest> callAction;

        private AsyncOperation mOperation;
        private bool mAllAssets;
        private ISKAssetsRequest[] mRequests;
        private object mAsset;

        public SKAssetsRequest(UnityEngine.Object asset)
        {
            mAsset = asset;
        }

        /// <summary>
        /// allAssets: the asset is the AssetBundleRequest's allAssets array, not its one asset.
        /// </summary>
        public SKAssetsRequest(AsyncOperation operation, bool allAssets = false)
        {
            mOperation = operation;
            mAllAssets = allAssets;
            operation.completed += (op) => call();
        }

        public SKAssetsRequest(ISKAssetsRequest[] requests)
        {
            mRequests = requests;
        }

        public bool isDone
        {
            get
            {
                if (mOperation != null)
                {
                    return mOperation.isDone;
                }
                if (mRequests != null)
                {
                    return Array.TrueForAll(mRequests, (r) => r.isDone);
                }
                return true;
            }
        }

        /// <summary>
        /// A bundle load gives the AssetBundle; several requests give the first one's asset.
        /// </summary>
        public object asset
        {
            get
            {
                if (mOperation is AssetBundleCreateRequest)
                {
                    return ((AssetBundleCreateRequest)mOperation).assetBundle;
                }
                if (mOperation is AssetBundleRequest)
                {
                    AssetBundleRequest request = (AssetBundleRequest)mOperation;
                    return mAllAssets ? request.allAssets : (object)request.asset;
                }
                if (mRequests != null)
                {
                    return mRequests[0].asset;
                }
                return mAsset;
            }
        }

        public float progress
        {
            get
            {
                return mOperation != null ? mOperation.progress : (isDone ? 1f : 0f);
            }
        }

        public void release()
        {
            callAction = null;
        }

        public void call()
        {
            if (callAction != null)
            {
                callAction(this);
            }
        }
    }
}
