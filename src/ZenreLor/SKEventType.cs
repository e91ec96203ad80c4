using UnityEngine;

namespace ZenreLor
{
    //消息事件类型
    public enum SKEventType
    {
        /// <summary>
        /// Numbering starts at 1 and runs without gaps to 22; a default zero matches no event.
        /// </summary>
        event_string = 1, //字符串类型的事件
        event_logic = 2, //逻辑类型的事件
        event_SplashScreenIsEnd = 3, //飞溅过场动画结束事件
        event_FileCopyIsEnd = 4, //文件拷贝结束事件
        event_AssetsUpgradeIsEnd = 5, //资源升级结束事件
        event_Game_Start = 6, //游戏启动事件
        event_Game_Reset = 7, //游戏重启事件
        event_Game_Pause = 8, //游戏暂停事件
        event_Game_Resume = 9, //游戏恢复事件
        event_Game_Exit = 10, //游戏退出事件
        event_Game_Enter = 11, //游戏进入事件
        event_Game_Leave = 12, //游戏离开事件
        event_UI_Open = 13, //UI打开事件
        event_UI_Close = 14, //UI关闭事件
        event_UI_OnFouce = 15, //UI获得焦点事件
        event_UI_LoseFouce = 16, //UI失去焦点事件
        event_World_BeginEnterWorld = 17, //开始打开世界、打开、载入过程中
        event_World_LoadProgress = 18, //世界载入进度
        event_World_EnterWorld = 19, //进入世界
        event_World_LeaveWorld = 20, //离开游戏世界
        event_NetworkConnect_OK = 21, //连接网络服务器成功
        event_NetworkConnect_Error = 22, //连接网络服务器失败
    };
}
