/// <summary>
/// Bridges Lua calls to SKNetwork_WWW. Each bound function checks the exact argument count, reads
/// its arguments from fixed stack slots, calls the C# method, pushes at most one result and returns
/// the number pushed. Slot 1 holds the request for every function except sCreateRequest, which
/// takes a string and an SKDelegate and pushes the new request. toluaL_exception turns any C#
/// exception into a Lua error.
/// </summary>
public class ZenreLor_SKNetwork_WWWWrap
{
	/// <summary>
	/// SKModule is registered as the base class, so a name not found in this binding is looked up
	/// in SKModule's binding; eight functions are bound here.
	/// </summary>
	public static void Register (LuaInterface.LuaState L)
	{
		// Exposes SKNetwork_WWW to Lua, so the script its callback is handed to can read the answer.
		L.BeginClass (typeof(ZenreLor.SKNetwork_WWW), typeof(ZenreLor.SKModule));
		L.RegFunction ("sCreateRequest", sCreateRequest);
		L.RegFunction ("addField", addField);
		L.RegFunction ("get", get);
		L.RegFunction ("post", post);
		L.RegFunction ("setConnectTimeout", setConnectTimeout);
		L.RegFunction ("isHasError", isHasError);
		L.RegFunction ("getDataAsText", getDataAsText);
		L.RegFunction ("getDataAsError", getDataAsError);
		L.EndClass ();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int sCreateRequest (System.IntPtr L)
	{
		try {
			// Takes exactly two arguments; CheckObject raises an error when slot 2 is not an
			// SKDelegate.
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			string arg0 = LuaInterface.ToLua.CheckString (L, 1);
			ZenreLor.SKDelegate arg1 = (ZenreLor.SKDelegate)LuaInterface.ToLua.CheckObject< ZenreLor.SKDelegate> (L, 2);
			ZenreLor.SKNetwork_WWW o = ZenreLor.SKNetwork_WWW.sCreateRequest (arg0, arg1);
			// PushObject hands Lua the request object itself, which later calls pass back in slot
			// 1.
			LuaInterface.ToLua.PushObject (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int addField (System.IntPtr L)
	{
		try {
			// Takes three arguments: the request, then the two strings that are passed to
			// addField.
			LuaInterface.ToLua.CheckArgsCount (L, 3);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			string arg0 = LuaInterface.ToLua.CheckString (L, 2);
			string arg1 = LuaInterface.ToLua.CheckString (L, 3);
			obj.addField (arg0, arg1);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get (System.IntPtr L)
	{
		try {
			// get and post take nothing beyond the request, so the argument count is 1; they push
			// nothing and return 0.
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			obj.get ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int post (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			obj.post ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int setConnectTimeout (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			// luaL_checknumber returns a double, which is narrowed here to float; a value that is
			// not a number raises a Lua error.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.setConnectTimeout (arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isHasError (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			bool o = obj.isHasError ();
			// Pushed as a Lua boolean, so scripts can test it directly.
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getDataAsText (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			// Both text getters push one string and return 1, the number of results.
			string o = obj.getDataAsText ();
			LuaInterface.LuaDLL.lua_pushstring (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getDataAsError (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKNetwork_WWW obj = (ZenreLor.SKNetwork_WWW)LuaInterface.ToLua.CheckObject< ZenreLor.SKNetwork_WWW> (L, 1);
			string o = obj.getDataAsError ();
			LuaInterface.LuaDLL.lua_pushstring (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
}
