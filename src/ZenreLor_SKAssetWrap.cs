/*
 * Exposes ZenreLor.SKAsset to Lua through tolua. Register opens a class entry derived from
 * SKReferenceObject, attaches one callback per method, a constructor, a string converter and
 * getter/setter pairs for five fields, then closes the entry. At call time each callback reads its
 * self object from stack index 1 and any further arguments from the following indices, forwards
 * them to the matching SKAsset member and pushes at most one result. Overloaded methods are chosen
 * by how many values are on the stack, and a count that matches no overload is reported as an
 * argument error. Every callback catches managed exceptions and hands them to toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZenreLor.SKAsset to tolua. Each static function reads its arguments from the Lua stack
/// and returns how many results it pushed back.
/// </summary>
public class ZenreLor_SKAssetWrap
{
	/// <summary>
	/// Holds no state; Register and every callback are static, so nothing in this class depends on
	/// an instance of it.
	/// </summary>
	public ZenreLor_SKAssetWrap()
	{
	}
	/// <summary>
	/// Must run against a LuaState before Lua code can use SKAsset; the registrations between
	/// BeginClass and EndClass attach to that class, so new entries have to stay inside that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing SKReferenceObject as the base type registers SKAsset in Lua as derived from it.
		L.BeginClass(typeof(ZenreLor.SKAsset), typeof(ZenreLor.SKReferenceObject), null);
		L.RegFunction("getLife", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.getLife);
		L.RegFunction("isValid", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.isValid);
		L.RegFunction("increaseRef", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.increaseRef);
		L.RegFunction("loadAsset", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.loadAsset);
		L.RegFunction("loadAllAssets", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.loadAllAssets);
		L.RegFunction("loadAssetAsync", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.loadAssetAsync);
		L.RegFunction("loadAllAssetsAsync", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.loadAllAssetsAsync);
		L.RegFunction("loadAssetWithSubAssets", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.loadAssetWithSubAssets);
		L.RegFunction("loadAssetWithSubAssetsAsync", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.loadAssetWithSubAssetsAsync);
		L.RegFunction("unload", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.unload);
		L.RegFunction("release", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.release);
		// Lua creates an instance through SKAsset.New(), which is wired to the constructor
		// callback below.
		L.RegFunction("New", new LuaCSFunction(ZenreLor_SKAssetWrap._CreateZenreLor_SKAsset));
		// tostring() on an SKAsset from Lua goes through tolua's shared op_ToString helper.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar links a field name to a getter and a setter callback, so reading or
		// assigning asset.mAssetObject in Lua runs get_mAssetObject or set_mAssetObject.
		L.RegVar("mAssetObject", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.get_mAssetObject, (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.set_mAssetObject);
		L.RegVar("mAssetKey", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.get_mAssetKey, (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.set_mAssetKey);
		L.RegVar("mDependAssets", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.get_mDependAssets, (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.set_mDependAssets);
		L.RegVar("mRequest", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.get_mRequest, (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.set_mRequest);
		L.RegVar("mCalls", (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.get_mCalls, (LuaInterface.LuaCSFunction)ZenreLor_SKAssetWrap.set_mCalls);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZenreLor_SKAsset(IntPtr L)
	{
		int result;
		try
		{
			// Only the zero-argument form is accepted: SKAsset.New() leaves the stack empty, while
			// SKAsset:New() passes the class table as a first value, giving a count of 1 and
			// falling into the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZenreLor.SKAsset obj = new ZenreLor.SKAsset();
				// The new object is pushed back as the single result.
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// The value from luaL_throw becomes this callback's result, the same as in the
				// other argument-error branches.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKAsset.New");
			}
		}
		catch (Exception e)
		{
			// An exception from construction or pushing is turned into a Lua error here instead of
			// propagating out of the callback; every callback ends this way.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getLife(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly one value, the asset itself, as passed by asset:getLife(). Extra
			// arguments fail the check before any work is done.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
			float num = sKAsset.getLife();
			// The float from getLife is widened to double, the type lua_pushnumber takes. Every
			// float converts exactly, so the value Lua sees is unchanged.
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isValid(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
			bool b = sKAsset.isValid();
			// Lua receives a boolean, not a number, so the result can be tested directly in a Lua
			// if.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int increaseRef(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
			// The int returned by increaseRef is pushed as a Lua integer and becomes the call's
			// only result.
			int num = sKAsset.increaseRef();
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadAsset(IntPtr L)
	{
		int result;
		try
		{
			// The stack height selects the overload. asset:loadAsset("hero") gives 2 values (self
			// and name), while asset:loadAsset("hero", T) gives 3 and adds a type argument.
			int num = LuaDLL.lua_gettop(L);
			int num2;
			if (num == 2)
			{
				ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string filename = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Object d = sKAsset.loadAsset(filename);
				LuaInterface.ToLua.Push(L, d);
				num2 = 1;
			}
			else if (num == 3)
			{
				ZenreLor.SKAsset sKAsset2 = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string filename2 = LuaInterface.ToLua.CheckString(L, 2);
				// The third value has to convert to a System.Type through CheckMonoType; anything
				// else raises an error before loadAsset is called.
				Type type = LuaInterface.ToLua.CheckMonoType(L, 3);
				UnityEngine.Object d2 = sKAsset2.loadAsset(filename2, type);
				LuaInterface.ToLua.Push(L, d2);
				num2 = 1;
			}
			else
			{
				// Counts other than 2 or 3 land here, for example a dot call that omits self.
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAsset");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadAllAssets(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			int num2;
			// Self alone (count 1) calls loadAllAssets() with no arguments, and a second value
			// (count 2) passes a type. Unlike loadAsset, there is no file name argument.
			if (num == 1)
			{
				ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				UnityEngine.Object[] array = sKAsset.loadAllAssets();
				// The whole array is pushed as one result value.
				LuaInterface.ToLua.Push(L, array);
				num2 = 1;
			}
			else if (num == 2)
			{
				ZenreLor.SKAsset sKAsset2 = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				UnityEngine.Object[] array2 = sKAsset2.loadAllAssets(type);
				LuaInterface.ToLua.Push(L, array2);
				num2 = 1;
			}
			else
			{
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAllAssets");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadAssetAsync(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same 2-or-3 dispatch as loadAsset, but the call hands back a request object
			// instead of a loaded asset.
			int num = LuaDLL.lua_gettop(L);
			int num2;
			if (num == 2)
			{
				ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string file = LuaInterface.ToLua.CheckString(L, 2);
				ZenreLor.ISKAssetsRequest sKAssetsRequest = sKAsset.loadAssetAsync(file);
				// The ISKAssetsRequest goes out through PushObject as the single result, giving
				// Lua a handle to the returned request.
				LuaInterface.ToLua.PushObject(L, sKAssetsRequest);
				num2 = 1;
			}
			else if (num == 3)
			{
				ZenreLor.SKAsset sKAsset2 = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string file2 = LuaInterface.ToLua.CheckString(L, 2);
				Type type = LuaInterface.ToLua.CheckMonoType(L, 3);
				ZenreLor.ISKAssetsRequest sKAssetsRequest2 = sKAsset2.loadAssetAsync(file2, type);
				LuaInterface.ToLua.PushObject(L, sKAssetsRequest2);
				num2 = 1;
			}
			else
			{
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAssetAsync");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadAllAssetsAsync(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			int num2;
			// Count 1 means no type argument; count 2 passes the type at index 2 into
			// loadAllAssetsAsync.
			if (num == 1)
			{
				ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				ZenreLor.ISKAssetsRequest sKAssetsRequest = sKAsset.loadAllAssetsAsync();
				LuaInterface.ToLua.PushObject(L, sKAssetsRequest);
				num2 = 1;
			}
			else if (num == 2)
			{
				ZenreLor.SKAsset sKAsset2 = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				ZenreLor.ISKAssetsRequest sKAssetsRequest2 = sKAsset2.loadAllAssetsAsync(type);
				LuaInterface.ToLua.PushObject(L, sKAssetsRequest2);
				num2 = 1;
			}
			else
			{
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAllAssetsAsync");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadAssetWithSubAssets(IntPtr L)
	{
		int result;
		try
		{
			// Dispatch matches loadAsset, but the result is the array from loadAssetWithSubAssets,
			// pushed as one value.
			int num = LuaDLL.lua_gettop(L);
			int num2;
			if (num == 2)
			{
				ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string filename = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Object[] array = sKAsset.loadAssetWithSubAssets(filename);
				LuaInterface.ToLua.Push(L, array);
				num2 = 1;
			}
			else if (num == 3)
			{
				ZenreLor.SKAsset sKAsset2 = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string filename2 = LuaInterface.ToLua.CheckString(L, 2);
				Type type = LuaInterface.ToLua.CheckMonoType(L, 3);
				UnityEngine.Object[] array2 = sKAsset2.loadAssetWithSubAssets(filename2, type);
				LuaInterface.ToLua.Push(L, array2);
				num2 = 1;
			}
			else
			{
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAssetWithSubAssets");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadAssetWithSubAssetsAsync(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same 2-or-3 dispatch as loadAssetWithSubAssets; the result is the request
			// object from the async variant.
			int num = LuaDLL.lua_gettop(L);
			int num2;
			if (num == 2)
			{
				ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string file = LuaInterface.ToLua.CheckString(L, 2);
				ZenreLor.ISKAssetsRequest sKAssetsRequest = sKAsset.loadAssetWithSubAssetsAsync(file);
				LuaInterface.ToLua.PushObject(L, sKAssetsRequest);
				num2 = 1;
			}
			else if (num == 3)
			{
				ZenreLor.SKAsset sKAsset2 = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
				string file2 = LuaInterface.ToLua.CheckString(L, 2);
				Type type = LuaInterface.ToLua.CheckMonoType(L, 3);
				ZenreLor.ISKAssetsRequest sKAssetsRequest2 = sKAsset2.loadAssetWithSubAssetsAsync(file2, type);
				LuaInterface.ToLua.PushObject(L, sKAssetsRequest2);
				num2 = 1;
			}
			else
			{
				num2 = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAsset.loadAssetWithSubAssetsAsync");
			}
			result = num2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int unload(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are required: the asset and a flag, as in asset:unload(true).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
			// The flag is read from index 2 and passed straight to unload. A missing flag has
			// already failed the count check above.
			bool unload_all = LuaDLL.luaL_checkboolean(L, 2);
			sKAsset.unload(unload_all);
			// Returning 0 means the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int release(IntPtr L)
	{
		int result;
		try
		{
			// Only self is allowed, as in asset:release().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)LuaInterface.ToLua.CheckObject<ZenreLor.SKAsset>(L, 1);
			sKAsset.release();
			// Nothing is pushed, so the call returns no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAssetObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike the method callbacks, self is fetched with ToObject and no type check. If
			// index 1 holds another kind of object, the cast throws; if it yields null, the field
			// read throws. In either case the catch handles it.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			UnityEngine.AssetBundle mAssetObject = sKAsset.mAssetObject;
			// The AssetBundle is pushed through PushSealed, with the field's static type as the
			// type argument.
			LuaInterface.ToLua.PushSealed<UnityEngine.AssetBundle>(L, mAssetObject);
			result = 1;
		}
		catch (Exception e)
		{
			// Unlike the method callbacks, the exception is reported together with obj and a
			// message naming the field. obj is declared outside the try so that it is still in
			// scope here.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAssetObject on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAssetKey(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			string mAssetKey = sKAsset.mAssetKey;
			// The key goes out as a plain Lua string rather than as a wrapped object.
			LuaDLL.lua_pushstring(L, mAssetKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAssetKey on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mDependAssets(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			System.Collections.Generic.List<ZenreLor.SKAsset> mDependAssets = sKAsset.mDependAssets;
			// Like the other list and bundle getters, this one uses PushSealed with the field's
			// declared type.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<ZenreLor.SKAsset>>(L, mDependAssets);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mDependAssets on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mRequest(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			ZenreLor.ISKAssetsRequest mRequest = sKAsset.mRequest;
			// The request is pushed with PushObject, the same way the async load callbacks return
			// their requests.
			LuaInterface.ToLua.PushObject(L, mRequest);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mRequest on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mCalls(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			System.Collections.Generic.List<ZenreLor.SKDelegate> mCalls = sKAsset.mCalls;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<ZenreLor.SKDelegate>>(L, mCalls);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mCalls on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAssetObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			// The value at index 2 is checked against AssetBundle before assignment. A value of
			// the wrong type raises an error and leaves the field unchanged.
			UnityEngine.AssetBundle mAssetObject = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			sKAsset.mAssetObject = mAssetObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAssetObject on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAssetKey(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			// CheckString validates index 2 before the field is written, so a failed check leaves
			// mAssetKey as it was.
			string mAssetKey = LuaInterface.ToLua.CheckString(L, 2);
			sKAsset.mAssetKey = mAssetKey;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAssetKey on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mDependAssets(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			// The value is checked against List<SKAsset>, so a value of another type fails here
			// before mDependAssets is replaced.
			System.Collections.Generic.List<ZenreLor.SKAsset> mDependAssets = (System.Collections.Generic.List<ZenreLor.SKAsset>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZenreLor.SKAsset>));
			sKAsset.mDependAssets = mDependAssets;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mDependAssets on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mRequest(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			// This setter uses the generic CheckObject overload rather than the Type-argument form
			// used by the other object setters. Either way, the field is assigned only after the
			// check returns.
			ZenreLor.ISKAssetsRequest mRequest = (ZenreLor.ISKAssetsRequest)LuaInterface.ToLua.CheckObject<ZenreLor.ISKAssetsRequest>(L, 2);
			sKAsset.mRequest = mRequest;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mRequest on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCalls(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAsset sKAsset = (ZenreLor.SKAsset)obj;
			// As with the other setters, the value is validated before mCalls is replaced, and the
			// callback returns 0 because it pushes nothing.
			System.Collections.Generic.List<ZenreLor.SKDelegate> mCalls = (System.Collections.Generic.List<ZenreLor.SKDelegate>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZenreLor.SKDelegate>));
			sKAsset.mCalls = mCalls;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mCalls on a nil value");
		}
		return result;
	}
}
