/// <summary>
/// Exposes ZenreLor.SKDelegate to Lua, so scripts make the callbacks that C# calls:
/// ZenreLor.SKDelegate.New(func) or ZenreLor.SKDelegate.New(func, self).
/// </summary>
public class ZenreLor_SKDelegateWrap
{
	/// <summary>
	/// Binds three entries: call, the constructor New, and __tostring for printing.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ZenreLor.SKDelegate), typeof(System.Object));
		L.RegFunction("call", call);
		L.RegFunction("New", _CreateZenreLor_SKDelegate);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// One argument must be a function; two must be a function and a table. Any other count raises
	/// a Lua error, and a C# exception is turned into a Lua error instead of crossing into native
	/// code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZenreLor_SKDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				ZenreLor.SKDelegate obj = new ZenreLor.SKDelegate(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				ZenreLor.SKDelegate obj = new ZenreLor.SKDelegate(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKDelegate.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int call(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			ZenreLor.SKDelegate obj = (ZenreLor.SKDelegate)LuaInterface.ToLua.CheckObject<ZenreLor.SKDelegate>(L, 1);
			// Slot 1 holds the delegate itself, so the count - 1 values from slot 2 on become the
			// call's arguments; for example, d:call(a, b) gives a count of 3 and two arguments.
			object[] arg0 = LuaInterface.ToLua.ToParamsObject(L, 2, count - 1);
			object[] o = obj.call(arg0);
			// Each result is pushed in order, and the returned count tells Lua how many values the
			// call produced.
			for (int i = 0; i < o.Length; i++) LuaInterface.ToLua.PushObject(L, o[i]);
			return o.Length;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
