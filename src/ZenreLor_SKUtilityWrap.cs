/*
 * Exposes static methods of ZenreLor.SKUtility to Lua as a library table named SKUtility, using
 * ToLua's registration API. Register maps each Lua name to one C# callback; each callback reads
 * its arguments from the Lua stack, calls the matching SKUtility method, pushes one result and
 * returns 1 as the Lua result count. Overloaded methods are chosen at runtime by argument count
 * and types, while the others require a fixed argument count. Any .NET exception is turned into a
 * Lua error by toluaL_exception so it does not cross the native boundary.
 */
using System;

using Object = UnityEngine.Object;

public class ZenreLor_SKUtilityWrap
{
    static LuaInterface.LuaCSFunction f0=null;
    static LuaInterface.LuaCSFunction f1=null;
    static LuaInterface.LuaCSFunction f2=null;
    static LuaInterface.LuaCSFunction f3=null;
    static LuaInterface.LuaCSFunction f4=null;
    static LuaInterface.LuaCSFunction f5=null;
    static LuaInterface.LuaCSFunction f6=null;
    static LuaInterface.LuaCSFunction f7=null;

    public static void Register(LuaInterface.LuaState L)
    {
	    // BeginStaticLibs and EndStaticLibs bracket the RegFunction calls, so each function
	    // registered between them becomes a field of the SKUtility table; keep the begin,
	    // registrations, end order.
	    L.BeginStaticLibs("SKUtility");
        	L.RegFunction("getBytes", getBytes);
        	L.RegFunction("getFloat", getFloat);
        	L.RegFunction("getShort", getShort);
        	L.RegFunction("getInt", getInt);
        	L.RegFunction("getLong", getLong);
        	L.RegFunction("MD5Encrypt", MD5Encrypt);
        	L.RegFunction("GetMD5HashFromFile", GetMD5HashFromFile);
        	L.RegFunction("safeClear", safeClear);
	    L.EndStaticLibs();
    }



    /// <summary>
    /// The attribute marks the method as a native callback matching the LuaCSFunction delegate,
    /// which is how Lua invokes it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int getBytes(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Branches are tried in order and the first whose types match from stack index 1 wins,
            // so an argument accepted by both the float and the long check goes to the float
            // overload.
            if (count == 2 && LuaInterface.TypeChecker.CheckTypes<float, bool>(L, 1))
            {
                float a1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                bool a2 = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                byte[] out_value = ZenreLor.SKUtility.getBytes(a1,a2);
                LuaInterface.ToLua.Push(L, out_value);
                return 1;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<long, bool>(L, 1))
            {
                // tolua_toint64 reads a full 64-bit value, avoiding the precision loss of going
                // through a double.
                long a1 = LuaInterface.LuaDLL.tolua_toint64(L, 1);
                bool a2 = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                byte[] out_value = ZenreLor.SKUtility.getBytes(a1,a2);
                LuaInterface.ToLua.Push(L, out_value);
                return 1;
            }
            // Reached when there are not exactly two arguments or neither type pair matches, for
            // example getBytes("x", true).
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUtility.getBytes");
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int getFloat(IntPtr L)
    {
        try
        {
            // CheckArgsCount raises a Lua error unless exactly two arguments were passed;
            // luaL_checkboolean below also rejects non-boolean values instead of coercing them.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
            Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            Single o = ZenreLor.SKUtility.getFloat(arg0,arg1);
            // The Single result is widened to a Lua number (double), which represents every float
            // value exactly.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int getShort(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
            Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            Int16 o = ZenreLor.SKUtility.getShort(arg0,arg1);
            // Int16 fits in a Lua number without loss, so it is pushed as a plain number.
            LuaInterface.LuaDLL.lua_pushnumber(L,o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int getInt(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
            Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            Int32 o = ZenreLor.SKUtility.getInt(arg0,arg1);
            LuaInterface.LuaDLL.lua_pushinteger(L,o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int getLong(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
            Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            Int64 o = ZenreLor.SKUtility.getLong(arg0,arg1);
            // Pushed as a tolua int64 so values above 2^53 keep every bit on the Lua side.
            LuaInterface.LuaDLL.tolua_pushint64(L,o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int MD5Encrypt(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            String arg0 = LuaInterface.ToLua.CheckString(L, 1);
            String o = ZenreLor.SKUtility.MD5Encrypt(arg0);
            // The resulting string is returned to Lua as the single result.
            LuaInterface.LuaDLL.lua_pushstring(L,o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetMD5HashFromFile(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // The string is handed to GetMD5HashFromFile as a file path unchanged.
            String arg0 = LuaInterface.ToLua.CheckString(L, 1);
            String o = ZenreLor.SKUtility.GetMD5HashFromFile(arg0);
            LuaInterface.LuaDLL.lua_pushstring(L,o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int safeClear(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // ISKTable is checked before ISKFunction, so an object implementing both interfaces is
            // passed to the table overload.
            if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ZenreLor.ISKTable>(L, 1))
            {
                ZenreLor.ISKTable a1 = (ZenreLor.ISKTable)LuaInterface.ToLua.ToObject(L, 1);
                // safeClear takes its argument by ref, so a1 may be replaced; whatever a1 holds
                // after the call is pushed back, and Lua code should use the returned value rather
                // than its original reference.
                ZenreLor.SKUtility.safeClear(ref a1);
                LuaInterface.ToLua.PushObject(L, a1);
                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ZenreLor.ISKFunction>(L, 1))
            {
                ZenreLor.ISKFunction a1 = (ZenreLor.ISKFunction)LuaInterface.ToLua.ToObject(L, 1);
                ZenreLor.SKUtility.safeClear(ref a1);
                LuaInterface.ToLua.PushObject(L, a1);
                return 1;
            }
            // Reached when the argument count is not 1 or the value implements neither interface.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUtility.safeClear");
        }
        catch(Exception e)
        {
            // Exceptions from either overload, including a failed cast, are reported to Lua as
            // errors here.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        } 
    }
}
