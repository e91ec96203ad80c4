/*
 * Describes one Lua value by its name, type name and string form.
 */
using UnityEngine;

public class LuaValueInfo
{
    public string name;
    public string valueType;
    public string valueStr;
    //当isValue = false的时候valueStr要做特殊处理
    public bool isValue;
}
