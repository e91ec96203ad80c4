/// <summary>
/// Exposes the static ZenreLor.SKApp as a global Lua table named SKApp. Its functions drive the
/// app lifecycle, and its two fields are readable and writable from scripts.
/// </summary>
public class ZenreLor_SKAppWrap
{
	/// <summary>
	/// BeginStaticLibs opens a Lua table named SKApp, and every RegFunction and RegVar before
	/// EndStaticLibs is placed in it. Scripts therefore call SKApp.gameInit(...) with a dot and no
	/// self.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("SKApp");
		L.RegFunction("gameInit", gameInit);
		L.RegFunction("gameReset", gameReset);
		L.RegFunction("gamePause", gamePause);
		L.RegFunction("gameInput", gameInput);
		L.RegFunction("gameResume", gameResume);
		L.RegFunction("gameRelease", gameRelease);
		L.RegFunction("gameUpdate", gameUpdate);
		L.RegFunction("gameLateUpdate", gameLateUpdate);
		// RegVar pairs a getter with a setter. Reading SKApp.appGameObject calls
		// get_appGameObject, and assigning to it calls set_appGameObject.
		L.RegVar("appGameObject", get_appGameObject, set_appGameObject);
		L.RegVar("behaviour", get_behaviour, set_behaviour);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameInit(System.IntPtr L)
	{
		try
		{
			// With no self slot, exactly two arguments are expected: a MonoBehaviour at index 1
			// and a PlatformName enum value at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			ZenreLor.SKPlatform.PlatformName arg1 = (ZenreLor.SKPlatform.PlatformName)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZenreLor.SKPlatform.PlatformName));
			// The bool from gameInit is handed back to the script as the single result.
			System.Boolean o = ZenreLor.SKApp.gameInit(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameReset(System.IntPtr L)
	{
		try
		{
			// Exactly zero arguments are accepted. Calling with a colon passes the SKApp table as
			// an argument, so it raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gameReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gamePause(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gamePause();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameInput(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gameInput();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameResume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gameResume();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameRelease(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gameRelease();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameUpdate(System.IntPtr L)
	{
		try
		{
			// Like the other lifecycle wrappers, this forwards straight to the static method with
			// no arguments and pushes nothing.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gameUpdate();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int gameLateUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ZenreLor.SKApp.gameLateUpdate();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_appGameObject(System.IntPtr L)
	{
		try
		{
			// GameObject is a sealed Unity type and is pushed with PushSealed, while the behaviour
			// getter uses the general Push.
			LuaInterface.ToLua.PushSealed(L, ZenreLor.SKApp.appGameObject);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_behaviour(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, ZenreLor.SKApp.behaviour);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_appGameObject(System.IntPtr L)
	{
		try
		{
			// The assigned value is read from stack index 2, and index 1 is not read. A
			// non-GameObject value raises an error in the check, so the static field is assigned
			// only after the check passes.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			ZenreLor.SKApp.appGameObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_behaviour(System.IntPtr L)
	{
		try
		{
			// The generic CheckObject<MonoBehaviour> is used here in place of the typeof form
			// above. As with appGameObject, the value comes from index 2, and the static field is
			// replaced only after the check passes.
			UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
			ZenreLor.SKApp.behaviour = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
