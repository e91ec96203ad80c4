using System.Collections.Generic;
using UnityEngine;

//Lua ide 调试服务器推送数据类型
public enum LuaIdeDebugInsTypeEnum
{
    /// <summary>
    /// Fixed codes; changing them breaks matching with the debugger data.
    /// </summary>
    KeyValue = 0, //键值对
    List = 1, //列表
    None = 2,
}
