/*
 * Registers the wrapped C# types and enums with a Lua state, grouping them into nested modules
 * that are opened and closed in matched pairs.
 */
using LuaInterface;

/// <summary>
/// Registers every wrap in the module of its namespace: ZenreLor.*, UnityEngine.*, quicksdk.*.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		// Every BeginModule is matched by a later EndModule, and the final EndModule closes this
		// outermost one, so a new module must keep the pairs nested.
		L.BeginModule(null);
		L.BeginModule("ZenreLor");
		ZenreLor_SKAppWrap.Register(L);
		ZenreLor_SKDelegateWrap.Register(L);
		ZenreLor_SKEventManagerWrap.Register(L);
		ZenreLor_SKEventListenerWrap.Register(L);
		ZenreLor_SKUtilityWrap.Register(L);
		ZenreLor_SKAnimationWrap.Register(L);
		L.BeginEnum(typeof(ZenreLor.SKEventType));
		L.EndEnum();
		ZenreLor_SKAssetWrap.Register(L);
		ZenreLor_SKAssetsFileHeaderWrap.Register(L);
		ZenreLor_SKDownloadWrap.Register(L);
		ZenreLor_SKNetwork_WWWWrap.Register(L);
		ZenreLor_SKUnityToolsWrap.Register(L);
		// SKPlatform is opened before ZenreLor is closed, so its enum sits in a module inside
		// ZenreLor.
		L.BeginModule("SKPlatform");
		L.BeginEnum(typeof(ZenreLor.SKPlatform.PlatformName));
		L.EndEnum();
		L.EndModule();
		L.EndModule();
		L.BeginModule("UnityEngine");
		L.BeginEnum(typeof(UnityEngine.QueueMode));
		L.EndEnum();
		L.BeginEnum(typeof(UnityEngine.PlayMode));
		L.EndEnum();
		UnityEngine_AssetBundleCreateRequestWrap.Register(L);
		L.EndModule();
		L.BeginModule("quicksdk");
		quicksdk_GameRoleInfoWrap.Register(L);
		quicksdk_OrderInfoWrap.Register(L);
		L.EndModule();
		L.EndModule();
	}
}
