/*
 * Exposes the order type quicksdk.OrderInfo to Lua scripts through tolua, so script code can build
 * an order and read or write its fields. Register opens a class entry for the type, binds a
 * zero-argument constructor, a string conversion, and a getter and setter pair for each of the ten
 * fields, then closes the entry. Every callback follows the Lua C-function contract: it reads its
 * inputs from the Lua stack at L and returns how many values it pushed. Getters return one value
 * and setters none. Any C# exception is caught and handed to toluaL_exception instead of being
 * allowed to escape into native code.
 */
using System;
using LuaInterface;
public class quicksdk_OrderInfoWrap {
    public quicksdk_OrderInfoWrap() {}
    /// <summary>
    /// The Reg calls attach to the class opened by BeginClass, so they must stay between BeginClass
    /// and EndClass. Registering a member after EndClass would not attach it to this type.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        // System.Object is given as the base type, so the Lua-side class has no other wrapped
        // parent.
        L.BeginClass(typeof(quicksdk.OrderInfo), typeof(System.Object), null);
        L.RegFunction("New", new LuaInterface.LuaCSFunction(_Createquicksdk_OrderInfo));
        // Converting an order to a string in Lua, for example with tostring(order), goes through
        // tolua's shared op_ToString rather than a handler in this class.
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a field name with a read callback and a write callback, so both
        // order.goodsID and order.goodsID = "x" work from Lua. Seven fields are strings, price and
        // amount are doubles, and count is an integer.
        L.RegVar("goodsID", new LuaInterface.LuaCSFunction(get_goodsID), new LuaInterface.LuaCSFunction(set_goodsID));
        L.RegVar("goodsName", new LuaInterface.LuaCSFunction(get_goodsName), new LuaInterface.LuaCSFunction(set_goodsName));
        L.RegVar("goodsDesc", new LuaInterface.LuaCSFunction(get_goodsDesc), new LuaInterface.LuaCSFunction(set_goodsDesc));
        L.RegVar("quantifier", new LuaInterface.LuaCSFunction(get_quantifier), new LuaInterface.LuaCSFunction(set_quantifier));
        L.RegVar("cpOrderID", new LuaInterface.LuaCSFunction(get_cpOrderID), new LuaInterface.LuaCSFunction(set_cpOrderID));
        L.RegVar("callbackUrl", new LuaInterface.LuaCSFunction(get_callbackUrl), new LuaInterface.LuaCSFunction(set_callbackUrl));
        L.RegVar("extrasParams", new LuaInterface.LuaCSFunction(get_extrasParams), new LuaInterface.LuaCSFunction(set_extrasParams));
        L.RegVar("price", new LuaInterface.LuaCSFunction(get_price), new LuaInterface.LuaCSFunction(set_price));
        L.RegVar("amount", new LuaInterface.LuaCSFunction(get_amount), new LuaInterface.LuaCSFunction(set_amount));
        L.RegVar("count", new LuaInterface.LuaCSFunction(get_count), new LuaInterface.LuaCSFunction(set_count));
        L.EndClass();
    }
    /// <summary>
    /// MonoPInvokeCallback marks these static methods as callable from native Lua code when the
    /// build is ahead-of-time compiled. Removing the attribute can break those calls on AOT
    /// platforms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _Createquicksdk_OrderInfo(IntPtr L) {
        try {
            // lua_gettop returns the number of arguments Lua passed. For example, OrderInfo.New()
            // gives 0 and OrderInfo.New(5) gives 1.
            int count = LuaDLL.lua_gettop(L);
            // Only the no-argument form is supported. The fields start at the type's defaults and
            // are meant to be filled afterwards through the setters.
            if (count == 0) {
                quicksdk.OrderInfo obj = new quicksdk.OrderInfo();
                ToLua.PushObject(L, obj);
                return 1;
            }
            // Any call with one or more arguments ends here and raises a Lua error with this
            // message instead of creating an object.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: quicksdk.OrderInfo.New");
        }
        catch(Exception e) {
            // The exception is converted into a Lua error, so a failure inside the constructor is
            // reported to the script rather than crashing the host.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goodsID(IntPtr L) {
        // obj is declared outside the try block so the catch handler can pass it along. If reading
        // the stack failed, obj is still null at that point.
        object obj = null;
        try {
            // Stack slot 1 holds the object being indexed. For a field read such as
            // order.goodsName, that slot is order.
            obj = ToLua.ToObject(L, 1);
            // If slot 1 held nil, the cast yields null and the field access on the next line
            // throws. If it held an object of another type, the cast itself throws. Either way
            // control reaches the catch.
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.goodsID;
            LuaDLL.lua_pushstring(L, ret);
            // Returning 1 tells Lua that one value, the field contents, was left on the stack.
            return 1;
        }
        catch(Exception e) {
            // The handler receives both the exception and obj, together with a message naming the
            // field, so the resulting Lua error can mention which field was being indexed on a nil
            // object.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index goodsID on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goodsName(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.goodsName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index goodsName on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goodsDesc(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.goodsDesc;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index goodsDesc on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_quantifier(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.quantifier;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quantifier on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_cpOrderID(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.cpOrderID;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cpOrderID on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_callbackUrl(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.callbackUrl;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index callbackUrl on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_extrasParams(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string ret = o.extrasParams;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index extrasParams on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_price(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // The field value is converted to a double before pushing because Lua's number type
            // here is a double.
            System.Double ret = (System.Double)o.price;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index price on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_amount(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // amount takes the same path as price: it is read, converted to a double, and pushed
            // as a Lua number.
            System.Double ret = (System.Double)o.amount;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index amount on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_count(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // count is pushed with lua_pushinteger instead of lua_pushnumber, so it reaches Lua as
            // an integer value.
            System.Int32 ret = (System.Int32)o.count;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
        }
    }
    /// <summary>
    /// Setters use the same pattern as getters: slot 1 is the target object and slot 2 is the value
    /// on the right-hand side of the Lua assignment.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goodsID(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // CheckString validates slot 2 as a string before anything is written. A failed check
            // leaves the field unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            o.goodsID = arg0;
            // Returning 0 tells Lua that the setter produces no results.
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index goodsID on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goodsName(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string arg0 = ToLua.CheckString(L, 2);
            o.goodsName = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index goodsName on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goodsDesc(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string arg0 = ToLua.CheckString(L, 2);
            o.goodsDesc = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index goodsDesc on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_quantifier(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string arg0 = ToLua.CheckString(L, 2);
            o.quantifier = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quantifier on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_cpOrderID(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string arg0 = ToLua.CheckString(L, 2);
            o.cpOrderID = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cpOrderID on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_callbackUrl(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string arg0 = ToLua.CheckString(L, 2);
            o.callbackUrl = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index callbackUrl on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_extrasParams(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            string arg0 = ToLua.CheckString(L, 2);
            o.extrasParams = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index extrasParams on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_price(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // luaL_checknumber raises a Lua error if slot 2 is not a number, so something like
            // order.price = {} never reaches the assignment.
            System.Double arg0 = (System.Double)LuaDLL.luaL_checknumber(L, 2);
            o.price = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index price on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_amount(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // amount is validated the same way. A non-numeric value raises an error before the
            // field changes.
            System.Double arg0 = (System.Double)LuaDLL.luaL_checknumber(L, 2);
            o.amount = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index amount on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_count(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            quicksdk.OrderInfo o = (quicksdk.OrderInfo)obj;
            // The cast from double to Int32 drops the fractional part toward zero. For example,
            // order.count = 2.9 stores 2, and order.count = -1.5 stores -1.
            System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
            o.count = arg0;
            return 0;
        }
        catch(Exception e) {
            // A failure in set_count, whether a nil target or a non-numeric value, is reported
            // with this field-specific message, and count keeps its previous value.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
        }
    }
}
