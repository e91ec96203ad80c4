/*
 * Makes ZenreLor.SKEventListener constructible and callable from Lua through tolua. Register binds
 * each Lua name to a static callback. The constructor callback builds a listener from a number, a
 * string and an SKDelegate. The other callbacks validate the receiver in slot 1, call one listener
 * member and push at most one result. Most take no further arguments. check is the one variadic
 * entry: it packs every argument after the receiver into an object array. Every callback turns
 * managed exceptions into Lua errors via toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Registered with object as its base, so Lua sees only the members bound here plus those of the
/// object binding.
/// </summary>
public class ZenreLor_SKEventListenerWrap
{
	public static void Register (LuaInterface.LuaState L)
	{
		L.BeginClass (typeof(ZenreLor.SKEventListener), typeof(object));
		L.RegFunction ("markRemoved", markRemoved);
		L.RegFunction ("isRemoved", isRemoved);
		L.RegFunction ("isSameTag", isSameTag);
		L.RegFunction ("isDone", isDone);
		L.RegFunction ("hasTag", hasTag);
		L.RegFunction ("getEventId", getEventId);
		L.RegFunction ("getTag", getTag);
		L.RegFunction ("check", check);
		L.RegFunction ("done", done);
		L.RegFunction ("clear", clear);
		L.RegFunction ("New", _CreateZenreLor_SKEventListener);
		L.RegFunction ("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass ();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateZenreLor_SKEventListener (System.IntPtr L)
	{
		try {
			int count = LuaInterface.LuaDLL.lua_gettop (L);
			
			// Exactly three arguments are required, and none of them is a receiver because this is
			// the constructor. The first number is cast to int, which drops the fraction: 3.7
			// becomes 3.
			if (count == 3) {
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber (L, 1);
				string arg1 = LuaInterface.ToLua.CheckString (L, 2);
				ZenreLor.SKDelegate arg2 = (ZenreLor.SKDelegate)LuaInterface.ToLua.CheckObject< ZenreLor.SKDelegate> (L, 3);
				ZenreLor.SKEventListener obj = new ZenreLor.SKEventListener (arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject (L, obj);
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw (L, "invalid arguments to ctor method: ZenreLor.SKEventListener.New");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int markRemoved (System.IntPtr L)
	{
		try {
			// Takes only the receiver and returns nothing to Lua, hence the 0 below.
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			obj.markRemoved ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isRemoved (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			bool o = obj.isRemoved ();
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isSameTag (System.IntPtr L)
	{
		try {
			// Two stack values: the receiver and the tag string to compare against.
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			string arg0 = LuaInterface.ToLua.CheckString (L, 2);
			bool o = obj.isSameTag (arg0);
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isDone (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			bool o = obj.isDone ();
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int hasTag (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			bool o = obj.hasTag ();
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getEventId (System.IntPtr L)
	{
		try {
			// Result goes back through lua_pushinteger, so Lua receives an integer rather than a
			// float.
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			int o = obj.getEventId ();
			LuaInterface.LuaDLL.lua_pushinteger (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getTag (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			// Pushes the listener's tag string as the single result.
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			string o = obj.getTag ();
			LuaInterface.LuaDLL.lua_pushstring (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int check (System.IntPtr L)
	{
		try {
			// No fixed count check here: the receiver is validated and everything after it is
			// collected. obj:check(a, b) gives count 3, so ToParamsObject reads two values
			// starting at slot 2; obj:check() gives count 1 and an empty array.
			int count = LuaInterface.LuaDLL.lua_gettop (L);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			object[] arg0 = LuaInterface.ToLua.ToParamsObject (L, 2, count - 1);
			bool o = obj.check (arg0);
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int done (System.IntPtr L)
	{
		try {
			// Like markRemoved and clear, accepts only the receiver and pushes nothing.
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			obj.done ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int clear (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKEventListener obj = (ZenreLor.SKEventListener)LuaInterface.ToLua.CheckObject< ZenreLor.SKEventListener> (L, 1);
			obj.clear ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
}
