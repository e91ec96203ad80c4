/*
 * Ties the release of an ISKAsset to a GameObject's destruction by attaching a component that
 * holds the asset; without a node, a new object is created for it.
 */
namespace ZenreLor
{
  using UnityEngine;
  public class SKAssetReleaser : MonoBehaviour
  {
    [System.NonSerialized]
    private ISKAsset mAsset;

    private void setAsset(ISKAsset asset)
    {
      mAsset = asset;
    }

    private void OnDestroy()
    {
      if (mAsset != null)
      {
        mAsset.release();
        // Cleared so that the asset is released only once.
        mAsset = null;
      }
    }

    public static void autoRelease(ISKAsset asset, GameObject node = null)
    {
      if (node == null)
      {
        node = SKUnityTools.createGameObject("assetReleaser", false);
      }
      SKAssetReleaser releaser = node.AddComponent<SKAssetReleaser>();
      releaser.setAsset(asset);
    }
  }
}
