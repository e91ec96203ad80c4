using UnityEngine;
using System;

#if UNITY_2018 || UNITY_2019
using AOT;
#endif

namespace LuaInterface
{
    public enum EventOp
    {
		None,
		Add,
        Sub,
	}

    [System.Flags]
    public enum InjectType
    {
        None = 0,
        After = 1,
        Before = 2,
        Replace = 4,
        ReplaceWithPreInvokeBase = 8,
        ReplaceWithPostInvokeBase = 16,
    }
}
