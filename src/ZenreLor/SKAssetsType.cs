namespace ZenreLor
{
    //图库资源类型
    public enum SKAssetsType
    {
        /// <summary>
        /// Zero means no asset, so a default value reads as none.
        /// </summary>
        _Assets_None_ = 0,      //无资源
        _Assets_UI_ = 1,        //UI资源
        _Assets_Scene_ = 2,     //场景资源
        _Assets_Model_ = 3,     //Model资源
        _Assets_Texture_ = 4,   //Texture资源
        _Assets_Music_ = 5,     //Music资源
        _Assets_Scripts_ = 6,   //LUA脚本资源
    };
}
