/*
 * Draws an on-screen debug overlay with immediate-mode GUI. While hidden it shows a single button;
 * once shown it reports frame rate, resolution and memory, and offers buttons that toggle an added
 * XYConsole component and send Lua commands through the script module for asset dumps, speed and
 * feature switches. LateUpdate samples the numbers only while the overlay is visible, and OnGUI
 * draws them, so those fields are the state shared between the two.
 */
using UnityEngine;
using ZenreLor;

/// <summary>
/// XY分析工具
/// </summary>
public class XYProfilerTools : MonoBehaviour
{
    [System.NonSerialized]
    private float updateInterval = 0.2f;
    [System.NonSerialized]
    private float accum = 0;
    [System.NonSerialized]
    private int frames = 0;
    [System.NonSerialized]
    private float timeleft;
    [System.NonSerialized]
    private float fps;
    [System.NonSerialized]
    private GUIStyle s = new GUIStyle();
    [System.NonSerialized]
    private GUIStyle style2 = new GUIStyle();
    [System.NonSerialized]
    private GUIStyle style3 = new GUIStyle();
    [System.NonSerialized]
    private float maxMemSize = 0;
    [System.NonSerialized]
    private float totalMemory;
    [System.NonSerialized]
    private float totalReservedMemory;
    [System.NonSerialized]
    private float totalUnusedReservedMemory;

    [System.NonSerialized]
    private XYConsole profileTools;

    /// <summary>
    /// Dividing byte counts by 1048576 gives megabytes, matching the MB labels.
    /// </summary>
    [System.NonSerialized]
    private const float KBSIZE = 1048576f;

    [System.NonSerialized]
    private int saveUICameraMask = 0;

    private int m_speed = 1;

    private string[] m_switch = new string[] { "模型", "动作", "特效" };

    private bool[] m_switchStatus = new bool[3];

    private const int SWITCH_MAX = 3;

    private bool m_bAdvanceOption = false;

    public bool m_bVisible = false;

    private float buttonHeight = Screen.height / 15;

    private float buttonWidth = Screen.width / 10;

    /// <summary>
    /// Integer division of the height by 580 makes the factor step in whole numbers: 1080 gives 1,
    /// 1200 gives 2, and anything under 580 gives 0, which Max raises to 1. The value is taken when
    /// the component is constructed.
    /// </summary>
    private float m_scaleFactor = Mathf.Max(Screen.height / 580, 1);

    /// <summary>
    /// All switches start as on, and XYConsole is added to this object here, so profileTools is
    /// null until Start runs.
    /// </summary>
    void Start()
    {
        s.fontSize = Mathf.CeilToInt(12 * m_scaleFactor);
        s.normal.textColor = Color.cyan;
        timeleft = updateInterval;

        style2.normal.textColor = new Color(0, 255 / 256f, 0, 1);
        style2.fontSize = Mathf.CeilToInt(20 * m_scaleFactor);

        style3.normal.textColor = Color.white;
        style3.fontSize = Mathf.CeilToInt(16 * m_scaleFactor);

        for (int i = 0; i < SWITCH_MAX; ++i)
        {
            m_switchStatus[i] = true;
        }

        profileTools = gameObject.AddComponent<XYConsole>();
    }


    void OnGUI()
    {
        UpdateGameInfo();
    }
    void LateUpdate()
    {
        if (!m_bVisible) return;

        totalMemory = SKUnityTools.getTotalAllocatedMemory() / KBSIZE;
        totalReservedMemory = SKUnityTools.getTotalReservedMemory() / KBSIZE;
        totalUnusedReservedMemory = SKUnityTools.getTotalUnusedReservedMemory() / KBSIZE;

        //最大分配内存
        if (totalMemory > maxMemSize)
            maxMemSize = totalMemory;

        // Time.deltaTime already includes timeScale, so each added term is one over the real frame
        // time; e.g. 12 frames of 1/60 s add up to 720 and yield 60 fps when the 0.2 s interval
        // elapses. The interval itself counts scaled time.
        timeleft -= Time.deltaTime;
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        if (timeleft <= 0)
        {
            fps = accum / frames;
            timeleft = updateInterval;
            accum = 0f;
            frames = 0;
        }
    }

    void UpdateGameInfo()
    {
        if (!m_bVisible)
        {
            if (GUILayout.Button("显示控制台", GUILayout.Width(100 * m_scaleFactor), GUILayout.Height(50 * m_scaleFactor)))
            {
                m_bVisible = true;
            }
            return;
        }

        // The text is built in this order: fps, resolution, allocated memory with the peak in
        // parentheses, reserved and unused memory, then the speed multiplier.
        string txt = string.Empty;
        //FPS
        txt = fps.ToString("f2");
        //当前设置分辨率
        txt += string.Format(" \nCurrentResolution: {0} X {1}", Screen.width, Screen.height);
        //已分配的内存
        txt += string.Format(" \nTotalAllocatedMemory：{0}({3})MB\nTotalReservedMemory：{1}MB\nTotalUnusedReservedMemory:{2}MB",
 totalMemory.ToString("f3"), totalReservedMemory.ToString("f3"), totalUnusedReservedMemory.ToString("f3"), maxMemSize);
        txt += string.Format(" \nSpeed: x{0}", m_speed);
        // Sets the font size on the default skin's shared button style, so it applies to every
        // later GUILayout.Button and stays set afterward.
        GUI.skin.button.fontSize = Mathf.CeilToInt(16 * m_scaleFactor);
        GUILayout.BeginHorizontal();
        // The box is drawn at a fixed pixel size in the top-left corner and is not scaled by
        // m_scaleFactor.
        GUI.Box(new Rect(0, 0, 170, 60), string.Empty);
        GUILayout.Label(" FPS: " + txt, s);
        GUILayout.BeginVertical();
        // Closing hides the overlay and sets the console's Visible to false before the input check
        // below reads it.
        if (GUILayout.Button("关闭"))
        {
            m_bVisible = false;
            profileTools.Visible = false;
            var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;

            if (instance != null)
            {
                if (profileTools.Visible)
                {
                    instance.doString("sk.setInputEnabled(false)");
                }
                else
                {
                    instance.doString("sk.setInputEnabled(true)");
                }
            }
        }
        if (m_bAdvanceOption)
        {
            if (GUILayout.Button("关闭高级"))
            {
                m_bAdvanceOption = false;
            }
        }
        else
        {
            if (GUILayout.Button("开启高级"))
            {
                m_bAdvanceOption = true;
            }
        }
        GUILayout.EndVertical();
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        // Toggles the console, and turns script input off while it is shown and back on when it is
        // hidden, through the Lua call sk.setInputEnabled.
        if (GUILayout.Button("控制台"))
        {
            profileTools.Visible = !profileTools.Visible;
            var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;

            if (instance != null)
            {
                if (profileTools.Visible)
                {
                    instance.doString("sk.setInputEnabled(false)");
                }
                else
                {
                    instance.doString("sk.setInputEnabled(true)");
                }
            }

        }

        // The Lua string checks that sk_assetManager and its dump function exist before calling
        // it, so if either is missing nothing happens.
        if (GUILayout.Button("资源"))
        {
            var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
            if (instance != null)
            {
                instance.doString("if sk_assetManager ~= nil and sk_assetManager.dump ~= nil then sk_assetManager.dump() end");
            }
        }
        GUILayout.EndHorizontal();

        if (m_bAdvanceOption)
        {
            GUILayout.Label("---------高级选项-----------", style2);
            GUILayout.BeginHorizontal();
            // The speed multiplier stays at least 1 and has no upper bound; this class only
            // displays it and passes it to XYConsole.SpeedCMD in Lua.
            if (GUILayout.Button("减速"))
            {
                if (m_speed > 1)
                {
                    --m_speed;
                }
                var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                if (instance != null)
                {
                    instance.doString(string.Format("if XYConsole ~= nil and XYConsole.SpeedCMD ~= nil then XYConsole.SpeedCMD({0}) end", m_speed));
                }
            }
            if (GUILayout.Button("加速"))
            {
                ++m_speed;
                var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                if (instance != null)
                {
                    instance.doString(string.Format("if XYConsole ~= nil and XYConsole.SpeedCMD ~= nil then XYConsole.SpeedCMD({0}) end", m_speed));
                }
            }
            GUILayout.EndHorizontal();
            if (GUILayout.Button("dump战场"))
            {
                var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                if (instance != null)
                {
                    instance.doString("if XYConsole ~= nil and XYConsole.dumpBattleCMD ~= nil then XYConsole.dumpBattleCMD() end");
                }
            }
            // Each switch flips its own flag and sends its index, 0 to 2, with 1 for on or 0 for
            // off to AdvanceCMD.
            for (int i = 0; i < SWITCH_MAX; ++i)
            {
                if (GUILayout.Button(m_switch[i] + "(" + (m_switchStatus[i] ? "开" : "关") + ")"))
                {
                    m_switchStatus[i] = !m_switchStatus[i];
                    var instance = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
                    if (instance != null)
                    {
                        instance.doString(string.Format("if XYConsole ~= nil and XYConsole.AdvanceCMD ~= nil then XYConsole.AdvanceCMD({0},{1}) end", i, (m_switchStatus[i] ? 1 : 0)));
                    }
                }
            }
            GUILayout.Label("---------画面质量-----------", style2);
            GUILayout.BeginHorizontal();
            // The quality buttons select levels 0, 2 and 3 of the project's quality list and apply
            // expensive changes immediately.
            if (GUILayout.Button("低"))
            {
                QualitySettings.SetQualityLevel(0, true);
            }

            if (GUILayout.Button("中"))
            {
                QualitySettings.SetQualityLevel(2, true);
            }

            if (GUILayout.Button("高"))
            {
                QualitySettings.SetQualityLevel(3, true);
            }
            GUILayout.EndHorizontal();
        }
    }

}
