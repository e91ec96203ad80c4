/*
 * Holds global platform settings as static fields: Java class names as strings, the target
 * platform, which starts as Window and changes only through setTargetPlatform, and flags.
 * isEditorMode is read from Application.isEditor once, when the class is first initialized.
 */
using UnityEngine;

namespace ZenreLor
{
    public static class SKPlatform
    {
        #region Mobile Platform   手机平台数据

        public static string JaveClassName          = "cn.com.zenrelor.SKAndroidSDK";

        public static string JaveUtilityClassName   = "cn.com.zenrelor.SKAndroidUtility";

        public enum PlatformName
        {
            /// <summary>
            /// Values count up from 0 in order, so Mac is 3.
            /// </summary>
            Android = 0,
            Ios,
            Window,
            Mac
        }
        #endregion

        #region Target Platform Data  外部可以用到的平台数据
        public static PlatformName  targetPlatform = PlatformName.Window; 
        #endregion

        #region Other Data
        public static bool          useJit = false;
        public static bool          isEditorMode = Application.isEditor;
        #endregion

        #region ChangePath

        /// <summary>
        /// 如果平台不一样,从新设置目录
        /// </summary>
        /// <param name="n"></param>
        public static void setTargetPlatform(PlatformName n)
        {
            targetPlatform = n;
        }

        #endregion
    }
}
