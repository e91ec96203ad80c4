/*
 * Aliases Lua number, integer and size types to double, long and ulong. Declares thread status
 * codes, the native C-function and hook callback signatures, hook kinds with their bit masks, and
 * ToLua option bits.
 */
using System;

using lua_Number=System.Double;
using lua_Integer=System.Int64;
using size_t=System.UInt64;

namespace LuaInterface
{
	// Thread status
	public enum LuaThreadStatus
	{
		LUA_YIELD=1,
		LUA_ERRRUN=2,
		LUA_ERRSYNTAX=3,
		LUA_ERRMEM=4,
		LUA_ERRERR=5,
	}


	public delegate int LuaCSFunction(IntPtr luaState);

	/// hook type
	public enum LuaHookFlag
	{
		LUA_HOOKCALL = 0,
		LUA_HOOKRET,
		LUA_HOOKLINE,
		LUA_HOOKCOUNT,
		LUA_HOOKTAILRET,
	};

	public enum LuaMask
	{
		/// <summary>
		/// Each mask is 1 shifted by its hook value, giving 1, 2, 4 and 8; LUA_HOOKTAILRET has no
		/// mask.
		/// </summary>
		LUA_MASKCALL = (1 << (int)LuaHookFlag.LUA_HOOKCALL),
		LUA_MASKRET = (1 << (int)LuaHookFlag.LUA_HOOKRET),
		LUA_MASKLINE = (1 << (int)LuaHookFlag.LUA_HOOKLINE),
		LUA_MASKCOUNT = (1 << (int)LuaHookFlag.LUA_HOOKCOUNT)
	};

    public delegate void LuaHookFunc(IntPtr L, ref Lua_Debug ar);

	public static class ToLuaFlags
	{
		public const int INDEX_ERROR = 0x01;
		public const int USE_INT64 = 0x02;
	}
}
