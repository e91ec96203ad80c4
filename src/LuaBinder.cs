using LuaInterface;

/// <summary>
/// Registers every wrap in the module of its namespace: ZenreLor.*, UnityEngine.*, quicksdk.*.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		L.BeginModule(null);
		L.BeginModule("ZenreLor");
		ZenreLor_SKAppWrap.Register(L);
		ZenreLor_SKDelegateWrap.Register(L);
		ZenreLor_SKAssetWrap.Register(L);
		ZenreLor_SKAssetsFileHeaderWrap.Register(L);
		ZenreLor_SKDownloadWrap.Register(L);
		ZenreLor_SKUnityToolsWrap.Register(L);
		L.EndModule();
		L.BeginModule("UnityEngine");
		UnityEngine_AssetBundleCreateRequestWrap.Register(L);
		L.EndModule();
		L.BeginModule("quicksdk");
		L.EndModule();
		L.EndModule();
	}
}
