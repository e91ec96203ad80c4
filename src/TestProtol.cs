using LuaInterface;

//-----------------------------------------
//测试协议类
public static class TestProtol
{
    //协议结构: 
    //| 2	| n	      |
    //| msgid | dataBuffer|
    //

    //-----Message-----

    [LuaByteBuffer]
    public static byte[] data;

    //-----Message-----
}
