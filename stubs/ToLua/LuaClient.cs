// Stands in for the tolua runtime: the client that owns the main Lua state.
public static class LuaClient
{
	public static LuaInterface.LuaState GetMainState() { return LuaInterface.LuaState.main; }
}
