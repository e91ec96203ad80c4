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
		L.EndModule();
		L.BeginModule("UnityEngine");
		L.EndModule();
		L.BeginModule("quicksdk");
		L.EndModule();
		L.EndModule();
	}
}
