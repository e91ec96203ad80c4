/*
 * Pairs a raw value and its key with its LuaValueInfo description.
 */
using UnityEngine;

//断点变量的查找管理类
public class SearchValueInfo
{
	public object value; //值
    public string key;
    public LuaValueInfo luaValueInfo;
}
