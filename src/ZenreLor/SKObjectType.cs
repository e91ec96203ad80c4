/*
 * Object type values are distinct powers of two: 1, 2, 4 and 8.
 */
namespace ZenreLor
{
    //检测对象类型
    public enum SKObjectType
    {
        _ObjectType_Object = 1,
        _ObjectType_Module = 2,
        _ObjectType_UIBase = 4,
        _ObjectType_SystemBase = 8,
    };
}
