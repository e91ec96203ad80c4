/*
 * Exposes the static SKEventManager to Lua as a library named SKEventManager. Each callback reads
 * its arguments from the Lua stack, forwards them to the matching SKEventManager method, pushes
 * any result, and returns how many values it pushed. Overloads are chosen by argument count and
 * then by type, with the SKEventType form tested before the Int32 form. Exceptions raised inside a
 * call become Lua errors through toluaL_exception. Register must run on a LuaState before Lua code
 * can call these functions.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using ZenreLor;

public class ZenreLor_SKEventManagerWrap
{
	public static void Register(LuaState L)
	{
		// Functions registered between BeginStaticLibs and EndStaticLibs go into the
		// SKEventManager table under the same names as the C# methods.
		L.BeginStaticLibs("SKEventManager");
		L.RegFunction("clear", clear);
		L.RegFunction("findEventList", findEventList);
		L.RegFunction("findEventData", findEventData);
		L.RegFunction("removeListener", removeListener);
		L.RegFunction("addListener", addListener);
		L.RegFunction("postEvent", postEvent);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int clear(IntPtr L)
	{
		try
		{
			// Rejects the call if Lua passes any argument.
			ToLua.CheckArgsCount(L, 0);
			SKEventManager.clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int findEventList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error for a non-number, and the cast drops the
			// fraction, so 3.7 becomes 3.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 1);
			List<SKEventListener> o = SKEventManager.findEventList(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int findEventData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			SKEventListener o = SKEventManager.findEventData(arg0,arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int removeListener(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With a single argument, that argument must be a listener object, and Lua receives
			// the manager's boolean result.
			if (count == 1)
			{
				SKEventListener arg0 = (SKEventListener)ToLua.CheckObject<SKEventListener>(L, 1);
				bool o = SKEventManager.removeListener(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<SKEventType, string>(L, 1))
			{
				SKEventType arg0 = (SKEventType)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				bool o = SKEventManager.removeListener(arg0,arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Int32, string>(L, 1))
			{
				Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				bool o = SKEventManager.removeListener(arg0,arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}	
			// Reached when no overload matches, for example when Lua passes two numbers.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKEventManager.removeListener");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addListener(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// This form registers an existing listener and returns nothing, while the
			// three-argument forms create the listener and return it to Lua.
			if (count == 1)
			{
				SKEventListener arg0 = (SKEventListener)ToLua.CheckObject<SKEventListener>(L, 1);
				SKEventManager.addListener(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<SKEventType, string, SKDelegate>(L, 1))
			{
				SKEventType arg0 = (SKEventType)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				SKDelegate arg2 = (SKDelegate)ToLua.ToObject(L, 3);
				SKEventListener o = SKEventManager.addListener(arg0,arg1,arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Int32, string, SKDelegate>(L, 1))
			{
				Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				SKDelegate arg2 = (SKDelegate)ToLua.ToObject(L, 3);
				SKEventListener o = SKEventManager.addListener(arg0,arg1,arg2);
				ToLua.PushObject(L, o);
				return 1;
			}	
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKEventManager.addListener");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int postEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Everything after the first argument is collected into an object array, so
			// postEvent(t, a, b) gives count 3 and two params starting at index 2.
			if (TypeChecker.CheckTypes<SKEventType>(L, 1) && TypeChecker.CheckParamsType<object>(L, 2, count - 1))
			{
				SKEventType arg0 = (SKEventType)ToLua.ToObject(L, 1);
				object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
				SKEventManager.postEvent(arg0,arg1);
				return 0;
			}
			else if (TypeChecker.CheckTypes<Int32>(L, 1) && TypeChecker.CheckParamsType<object>(L, 2, count - 1))
			{
				// As elsewhere, the number is truncated to an Int32 before the call.
				Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 1);
				object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
				SKEventManager.postEvent(arg0,arg1);
				return 0;
			}	
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKEventManager.postEvent");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
