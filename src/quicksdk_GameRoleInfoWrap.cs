/*
 * Exposes quicksdk.GameRoleInfo to Lua scripts through the tolua runtime, so scripts can create
 * the object and read or write its fields. Register declares the class with a zero-argument
 * constructor, a string conversion and seventeen string fields, each tied to a getter and a setter
 * callback defined below. Every callback receives the raw Lua state pointer and finds its target
 * object at stack slot 1. A getter pushes one field value, and a setter stores the string from
 * slot 2. Exceptions are caught and turned into Lua errors so they do not pass back through native
 * code.
 */
using System;
using LuaInterface;

public class quicksdk_GameRoleInfoWrap
{
	/// <summary>
	/// Must run against a LuaState before any script touches the class, since the names below exist
	/// for Lua only after this call.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for GameRoleInfo with object as its base; every RegFunction and
		// RegVar up to EndClass attaches to this open class.
		L.BeginClass(typeof(quicksdk.GameRoleInfo), typeof(object));
		// Lua calls New with its own arguments, and the constructor callback accepts only an empty
		// argument list.
		L.RegFunction("New", _Createquicksdk_GameRoleInfo);
		// Gives the __tostring metamethod to tolua's shared handler, so tostring(role) in Lua
		// works without a custom method here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the Lua-visible key with a getter used on read and a setter used on
		// assignment; the key must match the C# field name for scripts to reach it.
		L.RegVar("serverName", get_serverName, set_serverName);
		L.RegVar("serverID", get_serverID, set_serverID);
		L.RegVar("gameRoleName", get_gameRoleName, set_gameRoleName);
		L.RegVar("gameRoleID", get_gameRoleID, set_gameRoleID);
		L.RegVar("gameRoleBalance", get_gameRoleBalance, set_gameRoleBalance);
		L.RegVar("vipLevel", get_vipLevel, set_vipLevel);
		L.RegVar("gameRoleLevel", get_gameRoleLevel, set_gameRoleLevel);
		L.RegVar("partyName", get_partyName, set_partyName);
		L.RegVar("roleCreateTime", get_roleCreateTime, set_roleCreateTime);
		L.RegVar("gameRoleGender", get_gameRoleGender, set_gameRoleGender);
		L.RegVar("gameRolePower", get_gameRolePower, set_gameRolePower);
		L.RegVar("partyId", get_partyId, set_partyId);
		L.RegVar("professionId", get_professionId, set_professionId);
		L.RegVar("profession", get_profession, set_profession);
		L.RegVar("partyRoleId", get_partyRoleId, set_partyRoleId);
		L.RegVar("partyRoleName", get_partyRoleName, set_partyRoleName);
		// The last of the seventeen fields; adding a field to GameRoleInfo needs a line here plus
		// a getter and setter below.
		L.RegVar("friendlist", get_friendlist, set_friendlist);
		// Closes the class opened by BeginClass; leaving it out would leave the class open for
		// later registrations.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback from native code, which ahead-of-time
	/// compiled platforms need for delegates handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createquicksdk_GameRoleInfo(IntPtr L)
	{
		try
		{
			// The stack top equals the number of arguments Lua passed, so GameRoleInfo.New() gives
			// 0 and GameRoleInfo.New(x) gives 1.
			int num = LuaDLL.lua_gettop(L);
			// Only the empty call builds an object; any argument count above zero takes the error
			// path.
			if (num == 0)
			{
				quicksdk.GameRoleInfo boxObject = new quicksdk.GameRoleInfo();
				// The new object goes onto the Lua stack, and the 1 returned tells Lua the call
				// yields one result.
				ToLua.PushObject(L, boxObject);
				return 1;
			}
			// For a call such as New(5) this raises a Lua error with this message instead of
			// building an object.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: quicksdk.GameRoleInfo.New");
		}
		catch (Exception luaException)
		{
			// Any exception from construction or pushing becomes a Lua error here rather than
			// escaping into native code.
			return LuaDLL.toluaL_exception(L, luaException);
		}
	}

	/// <summary>
	/// Read callback for serverName; the remaining getters follow the same steps, changing only the
	/// field read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverName(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was fetched, including null, on
		// to the error report.
		object o = null;
		try
		{
			// Slot 1 holds the object whose field is read, as in role.serverName.
			o = ToLua.ToObject(L, 1);
			// A null passes the cast unchanged, while an object of another type throws
			// InvalidCastException, which lands in the catch below.
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// When the object is null, this field read throws NullReferenceException, so a nil
			// target fails here rather than at the cast.
			string serverName = gameRoleInfo.serverName;
			LuaDLL.lua_pushstring(L, serverName);
			// One value was pushed, so the getter reports one result to Lua.
			return 1;
		}
		catch (Exception luaException)
		{
			// The message describes a nil target; o is passed alongside so the reported error can
			// relate to the object actually fetched.
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index serverName on a nil value");
		}
	}

	/// <summary>
	/// Same read pattern for serverID, which is stored and returned as a string rather than a
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string serverID = gameRoleInfo.serverID;
			LuaDLL.lua_pushstring(L, serverID);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index serverID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameRoleName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string gameRoleName = gameRoleInfo.gameRoleName;
			LuaDLL.lua_pushstring(L, gameRoleName);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameRoleID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string gameRoleID = gameRoleInfo.gameRoleID;
			LuaDLL.lua_pushstring(L, gameRoleID);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameRoleBalance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// The balance is held as a string and pushed with lua_pushstring, so Lua receives a
			// string value, such as "100", and not the number 100.
			string gameRoleBalance = gameRoleInfo.gameRoleBalance;
			LuaDLL.lua_pushstring(L, gameRoleBalance);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleBalance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vipLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// vipLevel is a string as well; Lua code comparing it with a number has to convert it
			// first.
			string vipLevel = gameRoleInfo.vipLevel;
			LuaDLL.lua_pushstring(L, vipLevel);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index vipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameRoleLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// gameRoleLevel follows the same rule: a string on both the C# and Lua side.
			string gameRoleLevel = gameRoleInfo.gameRoleLevel;
			LuaDLL.lua_pushstring(L, gameRoleLevel);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partyName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string partyName = gameRoleInfo.partyName;
			LuaDLL.lua_pushstring(L, partyName);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roleCreateTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// roleCreateTime comes back as a plain string; this wrapper does no time parsing or
			// formatting.
			string roleCreateTime = gameRoleInfo.roleCreateTime;
			LuaDLL.lua_pushstring(L, roleCreateTime);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index roleCreateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameRoleGender(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string gameRoleGender = gameRoleInfo.gameRoleGender;
			LuaDLL.lua_pushstring(L, gameRoleGender);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleGender on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameRolePower(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// gameRolePower is also passed through as a string with no conversion.
			string gameRolePower = gameRoleInfo.gameRolePower;
			LuaDLL.lua_pushstring(L, gameRolePower);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRolePower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partyId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string partyId = gameRoleInfo.partyId;
			LuaDLL.lua_pushstring(L, partyId);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_professionId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string professionId = gameRoleInfo.professionId;
			LuaDLL.lua_pushstring(L, professionId);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index professionId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_profession(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string profession = gameRoleInfo.profession;
			LuaDLL.lua_pushstring(L, profession);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index profession on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partyRoleId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string partyRoleId = gameRoleInfo.partyRoleId;
			LuaDLL.lua_pushstring(L, partyRoleId);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyRoleId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partyRoleName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string partyRoleName = gameRoleInfo.partyRoleName;
			LuaDLL.lua_pushstring(L, partyRoleName);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyRoleName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_friendlist(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// friendlist is a single string field, not a table, so Lua reads it as one string
			// value.
			string friendlist = gameRoleInfo.friendlist;
			LuaDLL.lua_pushstring(L, friendlist);
			return 1;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index friendlist on a nil value");
		}
	}

	/// <summary>
	/// Write callback for serverName; every setter below repeats these steps for its own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverName(IntPtr L)
	{
		object o = null;
		try
		{
			// For an assignment such as role.serverName = "s1", the object is at slot 1 and the
			// new value at slot 2.
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// CheckString reads slot 2 as a string and raises an error for a value it does not
			// accept. If the object is null, the exception comes at the field store, after the
			// argument has been read.
			string text = (gameRoleInfo.serverName = ToLua.CheckString(L, 2));
			// A setter pushes nothing, so it reports zero results.
			return 0;
		}
		catch (Exception luaException)
		{
			// Failures from the fetch, the cast, the argument check or the store all come here and
			// become a Lua error with this message.
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index serverName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.serverID = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index serverID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameRoleName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.gameRoleName = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameRoleID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.gameRoleID = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameRoleBalance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// The balance is assigned from the checked string as is; no numeric range or format
			// check is made here.
			string text = (gameRoleInfo.gameRoleBalance = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleBalance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vipLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.vipLevel = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index vipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameRoleLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.gameRoleLevel = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_partyName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.partyName = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roleCreateTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// roleCreateTime is stored exactly as the checked string, with no validation of its
			// content.
			string text = (gameRoleInfo.roleCreateTime = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index roleCreateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameRoleGender(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.gameRoleGender = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRoleGender on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameRolePower(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.gameRolePower = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index gameRolePower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_partyId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.partyId = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_professionId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// professionId is set as a string in the same way as the other identifier fields.
			string text = (gameRoleInfo.professionId = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index professionId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_profession(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.profession = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index profession on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_partyRoleId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.partyRoleId = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyRoleId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_partyRoleName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			string text = (gameRoleInfo.partyRoleName = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index partyRoleName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_friendlist(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			quicksdk.GameRoleInfo gameRoleInfo = (quicksdk.GameRoleInfo)o;
			// Replaces the whole friendlist string at once; this wrapper has no way to append to
			// it.
			string text = (gameRoleInfo.friendlist = ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception luaException)
		{
			return LuaDLL.toluaL_exception(L, luaException, o, "attempt to index friendlist on a nil value");
		}
	}
}
