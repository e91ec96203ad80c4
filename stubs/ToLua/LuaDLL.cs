// Stands in for the tolua runtime: the native Lua calls the wraps make (over KeraLua).
using System;
using KeraLua;

namespace LuaInterface
{
	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) { return Lua.FromIntPtr(L).GetTop(); }

		public static double luaL_checknumber(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			double? n = l.ToNumberX(idx);
			if (n == null) throw ToLua.Bad(L, idx, "number");
			return n.Value;
		}

		public static bool luaL_checkboolean(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(idx) != LuaType.Boolean) throw ToLua.Bad(L, idx, "boolean");
			return l.ToBoolean(idx);
		}

		// No Lua error is raised here (lua_error would unwind over managed frames): the marker and
		// the message go back, and the Lua-side wrapper of the registered function raises the error.
		public static int luaL_throw(IntPtr L, string msg)
		{
			Lua l = Lua.FromIntPtr(L);
			l.PushLightUserData(LuaState.Marker);
			LuaState.PushStr(l, msg);
			return 2;
		}

		public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
		{
			return luaL_throw(L, o == null && msg != null ? msg : e.Message);
		}

		public static void lua_pushboolean(IntPtr L, bool b) { Lua.FromIntPtr(L).PushBoolean(b); }
		public static void lua_pushinteger(IntPtr L, long n) { Lua.FromIntPtr(L).PushInteger(n); }
		public static void lua_pushnumber(IntPtr L, double n) { Lua.FromIntPtr(L).PushNumber(n); }
		public static void lua_pushstring(IntPtr L, string s) { LuaState.PushStr(Lua.FromIntPtr(L), s); }
		public static bool lua_toboolean(IntPtr L, int idx) { return Lua.FromIntPtr(L).ToBoolean(idx); }
		public static double lua_tonumber(IntPtr L, int idx) { return Lua.FromIntPtr(L).ToNumber(idx); }

		public static long tolua_checkint64(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.IsInteger(idx)) return l.ToInteger(idx);
			return (long)luaL_checknumber(L, idx);
		}

		public static void tolua_pushint64(IntPtr L, long n) { Lua.FromIntPtr(L).PushInteger(n); }

		public static long tolua_toint64(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.IsInteger(idx) ? l.ToInteger(idx) : (long)l.ToNumber(idx);
		}
	}
}
