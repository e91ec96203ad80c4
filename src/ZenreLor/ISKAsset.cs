/*
 * A reference-counted asset container: callers check validity, add references and release them. It
 * loads single assets, all assets, or an asset with its sub-assets by name, optionally filtered by
 * type. Each sync load has an async twin that returns an ISKAssetsRequest, and unload takes a flag
 * passed through to the unload.
 */
using UnityEngine;

namespace ZenreLor
{
    public interface ISKAsset
    {
        //引用资源是否有效
        bool isValid();
        //增加资源引用
        int increaseRef();
        //释放资源
        void release();

        Object loadAsset(string name);
        Object loadAsset(string name, System.Type type);
        Object[] loadAllAssets();
        Object[] loadAllAssets(System.Type type);
        
        ISKAssetsRequest loadAssetAsync(string name);
        ISKAssetsRequest loadAssetAsync(string name, System.Type type);
        ISKAssetsRequest loadAllAssetsAsync();
        ISKAssetsRequest loadAllAssetsAsync(System.Type type);

        Object[] loadAssetWithSubAssets(string name);
        Object[] loadAssetWithSubAssets(string name, System.Type type);
        ISKAssetsRequest loadAssetWithSubAssetsAsync(string name);
        ISKAssetsRequest loadAssetWithSubAssetsAsync(string name, System.Type type);

        void unload(bool unloadAB);
    }
}
