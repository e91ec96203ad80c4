/*
 * Manager that is initialised with a manifest name and creates ISKAsset objects by file name,
 * singly or in batches and optionally cached. Async creation returns a request or takes an
 * SKDelegate callback; it also clears unused or cached assets and can dump its state.
 */
using UnityEngine;

namespace ZenreLor
{
    public interface ISKAssetManager
    {
        void init(string manifestName);
        ISKAsset createAsset(string fileName);
        ISKAsset createAsset(string fileName, bool needCache);
        ISKAsset[] createAssets(string[] fileNames);
        ISKAsset[] createAssets(string[] fileNames, bool needCache);

        ISKAssetsRequest createAssetAsync(string fileName);
        ISKAssetsRequest createAssetAsync(string fileName, SKDelegate call);
        void createAssetAsync(string fileName, string resName, SKDelegate call);

        ISKAssetsRequest createAssetsAsync(string[] fileNames);
        void createAssetsAsync(string[] fileNames, SKDelegate call);

        void clearUnusedAssets();
        void clearAssetsCachedObjects();

        void dump();
    };
}
