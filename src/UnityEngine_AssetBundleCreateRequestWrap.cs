/*
 * Exposes UnityEngine.AssetBundleCreateRequest to Lua through ToLua. Register declares the class
 * as deriving from AsyncOperation and binds a constructor, string conversion and a read-only
 * assetBundle field to the static callbacks below. Each callback reads its arguments from the Lua
 * stack, pushes one result and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class UnityEngine_AssetBundleCreateRequestWrap
{
	public UnityEngine_AssetBundleCreateRequestWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AssetBundleCreateRequest), typeof(UnityEngine.AsyncOperation), null);
		L.RegFunction("New", new LuaCSFunction(UnityEngine_AssetBundleCreateRequestWrap._CreateUnityEngine_AssetBundleCreateRequest));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter makes assetBundle read-only from Lua.
		L.RegVar("assetBundle", new LuaCSFunction(UnityEngine_AssetBundleCreateRequestWrap.get_assetBundle), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_AssetBundleCreateRequest(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments is accepted; any argument raises a Lua error.
			if (num == 0)
			{
				UnityEngine.AssetBundleCreateRequest o = new UnityEngine.AssetBundleCreateRequest();
				ToLua.PushSealed<UnityEngine.AssetBundleCreateRequest>(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AssetBundleCreateRequest.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_assetBundle(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to the error handler.
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.AssetBundleCreateRequest assetBundleCreateRequest = (UnityEngine.AssetBundleCreateRequest)o;
			UnityEngine.AssetBundle assetBundle = assetBundleCreateRequest.assetBundle;
			ToLua.PushSealed<UnityEngine.AssetBundle>(L, assetBundle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
		return result;
	}
}
