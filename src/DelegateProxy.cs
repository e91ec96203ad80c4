/*
 * Creates and removes delegates for Lua functions through four static hooks that can be replaced.
 * Each method calls only its matching hook and returns null when that hook is unassigned, so the
 * hooks must be assigned before use. A null result can mean either a missing hook or the hook's
 * own answer.
 */
using System;
using LuaInterface;

public static class DelegateProxy
{
    public delegate Delegate DelegateProxyCreateFunc(Type t, LuaFunction func);
    public delegate Delegate DelegateProxyCreateFuncEx(Type t, LuaFunction func, LuaTable self);
    public delegate Delegate DelegateProxyRemoveFunc(Delegate obj, LuaFunction func);
    public delegate Delegate DelegateProxyRemoveFuncEx(Delegate obj, Delegate dg);

    public static DelegateProxyCreateFunc CreateProxy;
    public static DelegateProxyCreateFuncEx CreateProxyEx;
    public static DelegateProxyRemoveFunc RemoveProxy;
    public static DelegateProxyRemoveFuncEx RemoveProxyEx;
    
    /// <summary>
    /// The default null for func is passed unchanged to CreateProxy.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        if (CreateProxy != null)
        {
            return CreateProxy(t, func);    
        }        

        return null;
    }

    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        if (CreateProxyEx != null)
        {
            return CreateProxyEx(t, func, self);
        }

        return null;
    }
    
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        if (RemoveProxy != null)
        {
            return RemoveProxy(obj, func);
        }

        return null;
    }
    
    /// <summary>
    /// This overload takes a delegate instead of a Lua function and goes to RemoveProxyEx instead
    /// of RemoveProxy.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        if (RemoveProxyEx != null)
        {
            return RemoveProxyEx(obj, dg);
        }
        
        return null;
    }    
}
