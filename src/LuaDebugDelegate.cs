/*
 * Keeps handlers in one static list and calls each one, in the order added, with the Lua state
 * pointer given to OnLuaStateInited.
 */
using System;
using System.Collections;

public class LuaDebugDelegate
{
	public delegate void handler(IntPtr luastate);
	private static ArrayList mHandlers = new ArrayList();
    
	public LuaDebugDelegate()
	{
	}

	public static void addHander(handler h)
	{
		mHandlers.Add(h);
	}

	public static void OnLuaStateInited(IntPtr luastate)
	{
        foreach (handler h in mHandlers)
        {
			h(luastate);
        }
	}
}
