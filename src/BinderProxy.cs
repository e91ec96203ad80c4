/*
 * Hands a Lua state to the assigned proxy binder, if any; otherwise it does nothing.
 */
using LuaInterface;
using ZenreLor;

public static class BinderProxy
{
    public delegate void Binder(LuaState L);

    public static Binder proxy;

    public static void Bind(LuaState L)
    {
        if (proxy != null)
        {
            proxy(L);
        }
    }
}
