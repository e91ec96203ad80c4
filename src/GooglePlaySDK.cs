/*
 * Connects Unity to the Android activity to find and extract the expansion (OBB) file and to make
 * purchases. Init creates a persistent GameObject. Its Awake sets the static Instance and caches
 * the activity and android.os.Environment, so the other members need Awake to have run. The main
 * OBB path is the external storage directory plus Android/obb/<package>, with the file named
 * main.<versionCode>.<package>.obb; the package name and version code are read lazily from the
 * package manager. UnZipOBBFile extracts the matching entries of that file under
 * persistentDataPath/Assets/. Purchase results come back as prefixed strings and are passed to a
 * Lua function as 1, 0 or -1.
 */
using UnityEngine;
using System.IO;

public class GooglePlaySDK : MonoBehaviour
{
    /// <summary>
    /// Null when no activity was obtained; BuyGold then only logs an error.
    /// </summary>
    private AndroidJavaObject activityObject;
    public static GooglePlaySDK Instance = null;

    static AndroidJavaClass EnvironmentClass;
    //判断有无SD卡读写权限 API < 23 跳过此判断
    const string Environment_MediaMounted = "mounted";
    string m_ExpansionFilePath = null;
    /// <summary>
    /// Filled together with m_ObbVersion by PopulateOBBProperties; null means not read yet.
    /// </summary>
    static string m_ObbPackage = null;
    /// <summary>
    /// Zero means not read yet, so a versionCode of 0 would cause a re-read on every access.
    /// </summary>
    static int m_ObbVersion = 0;

    public static void Init()
    {
        GameObject gameObject = new GameObject("GooglePlay");
        // Keeps the object alive across scene loads; Awake runs as soon as the component is added.
        DontDestroyOnLoad(gameObject);
        gameObject.AddComponent<GooglePlaySDK>();
    }

    void Awake()
    {
        Instance = this;
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        activityObject = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        /***************************************
            *      检测地址
            *      Environment.getExternalStorageState();
            *      Environment.getExternalStorageDirectory;
            *      currentActivity.getPackageName()
            *      getPackageManager().getPackageInfo( packageName, 0);
            ***************************************/
        EnvironmentClass = new AndroidJavaClass("android.os.Environment");
    }

    public string GetExpansionFilePath()
    {
        // When storage is not mounted, the cached path is cleared and null is returned, so a later
        // mount rebuilds the path.
        if (EnvironmentClass.CallStatic<string>("getExternalStorageState") != Environment_MediaMounted)
        {
            m_ExpansionFilePath = null;
        }
        else
        {
            if (string.IsNullOrEmpty(m_ExpansionFilePath))
            {
                using (AndroidJavaObject externalFiles =
                    EnvironmentClass.CallStatic<AndroidJavaObject>(
                        "getExternalStorageDirectory"))
                {
                    string externalPath = externalFiles.Call<string>("getPath");
                    // Example: path /storage/emulated/0 and package com.example.game give
                    // /storage/emulated/0/Android/obb/com.example.game.
                    m_ExpansionFilePath = string.Format("{0}/{1}/{2}", externalPath,
                            "Android/obb",
                            ObbPackage);
                }
            }
        }
        return m_ExpansionFilePath;
    }

    private static string ObbPackage
    {
        get
        {
            if (m_ObbPackage == null)
            {
                //读包名，版本号
                PopulateOBBProperties();
            }
            return m_ObbPackage;
        }
    }

    private static int ObbVersion
    {
        get
        {
            if (m_ObbVersion == 0)
            {
                //读包名，版本号
                PopulateOBBProperties();
            }
            return m_ObbVersion;
        }
    }

    private static void PopulateOBBProperties()
    {
        using (AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject currentActivity = jclass.GetStatic<AndroidJavaObject>("currentActivity");
            m_ObbPackage = currentActivity.Call<string>("getPackageName");
            AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");
            AndroidJavaObject packageInfo = packageManager.Call<AndroidJavaObject>("getPackageInfo", m_ObbPackage, 0);
            m_ObbVersion = packageInfo.Get<int>("versionCode");
        }
    }

    public static string GetOBBPackagePath(string expansionFilePath, string prefix)
    {
        if (string.IsNullOrEmpty(expansionFilePath))
        {
            return null;
        }

        // Example: version 15 with that package gives
        // .../com.example.game/main.15.com.example.game.obb.
        string dataPackageFileName = string.Format("{0}/{1}.{2}.{3}.obb", expansionFilePath,
                                                   prefix,
                                                   ObbVersion,
                                                   ObbPackage);
        // Null covers both a missing directory path and a missing file.
        return File.Exists(dataPackageFileName) ? dataPackageFileName : null;
    }

    public string GetMainOBBPath()
    {
        return GetOBBPackagePath(GetExpansionFilePath(), "main");
    }

    /// <summary>
    /// Returns 1 after extracting and 0 when no main OBB exists; extraction errors are not caught
    /// here.
    /// </summary>
    public int UnZipOBBFile()
    {
        string mainPath = GetMainOBBPath();
        if (!string.IsNullOrEmpty(mainPath))
        {
            //检测目标目录是否存在，如不存在则创建
            if (!Directory.Exists(Application.persistentDataPath + "/Assets/"))
            {
                Directory.CreateDirectory(Application.persistentDataPath + "/Assets/");
            }

            ICSharpCode.SharpZipLib.Zip.FastZip zip = new ICSharpCode.SharpZipLib.Zip.FastZip();
            //解压apk包里的Obb
            zip.ExtractZip(mainPath, Application.persistentDataPath + "/Assets/", @"\.data$;+Assets");
            return 1;
        }
        return 0;
    }

    public void BuyGold(int goldType, int roleID)
    {
        if (activityObject != null)
            activityObject.Call("BuyGold", goldType, roleID);
        else
            Debug.LogError("No Google SDK");
    }

    void OnBuyResult(string result)
    {
        // Does nothing when there is no main Lua state.
        LuaInterface.LuaState L = LuaClient.GetMainState();
        if(L != null)
        {
            LuaInterface.LuaFunction func = L.GetFunction("gameTools.purchaseResult");
            if (func == null)
            {
                Debug.LogError("No Func gameTools.purchaseResult");
                return;
            }

            // Only these three prefixes reach Lua; any other result string is ignored.
            if (result.StartsWith("succ:"))
            {
                //成功后续处理
                func.Invoke<int, int>(1);
            }
            else if (result.StartsWith("fail:"))
            {
                func.Invoke<int, int>(0);
            }
            else if (result.StartsWith("erro:"))
            {
                func.Invoke<int, int>(-1);
            }
        }
    }
}
