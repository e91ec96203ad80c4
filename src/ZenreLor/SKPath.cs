/*
 * Holds the folder paths the framework uses, filled in by init from Unity's Application paths. In
 * the editor the save folder is read from a text file one level above the Assets folder; elsewhere
 * it is Application.persistentDataPath. If that file is missing, File.ReadAllText throws and init
 * stops before the other paths are set; until init runs they are empty.
 */
using UnityEngine;
using System.IO;

namespace ZenreLor
{
    public static class SKPath
    {
        #region Path Data

        /// <summary>
        /// Application.dataPath is the Assets folder in the editor, so this names a file in the
        /// project folder beside it.
        /// </summary>
        public static string settingSavePath = Application.dataPath + @"/../FrameworkProjectDataDir";    // 记录导出的目录

        public static string streamingAssetsPath = string.Empty;                                        // 流

        public static string dataPath = string.Empty;                                                   // 数据

        public static string persistentDataPath = string.Empty;                                         // 存档目录
        #endregion


        #region Init Data

        public static void init()
        {
            //-----------------------
            // 初始化平台数据
            //-----------------------
            if(SKPlatform.isEditorMode)
            {
                // The file text becomes the path, without the newline that ends the line.
                persistentDataPath = File.ReadAllText(settingSavePath).TrimEnd('\r', '\n');
                SKLog.Log("项目目录: " + persistentDataPath, SKLog.LogType.Game);
            }
            else
            {
                persistentDataPath = Application.persistentDataPath;
            }

            streamingAssetsPath = Application.streamingAssetsPath;
            dataPath = Application.dataPath;
        }
        #endregion
    }
}
