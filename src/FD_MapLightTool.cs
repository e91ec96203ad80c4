/*
 * Stores a brightness amount and a tint color for scene terrain, scene buildings and twelve unit
 * groups (hero, soldier, building and machine for own side, teammates and enemies). It loads and
 * saves these values per scene. OnEnable creates one empty root object per unit group and then
 * reads the scene's text file. UpdateInEditorMode pushes the two scene values as global shader
 * colors on every call. Only in play mode does it also tint the "g_modellightcolor" property of
 * materials under each root. WriteDataToFile, also play-mode only, saves everything back to that
 * text file and exports a Lua table of the twelve unit colors premultiplied by their amounts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.IO;
using System.Text;

public class FD_MapLightTool : MonoBehaviour
{
    /// <summary>
    /// Each amount scales its matching color. Amounts and colors are saved as whole thousandths,
    /// truncated toward zero, so precision is 0.001: 1.2345 is saved as 1234 and loads back as
    /// 1.234.
    /// </summary>
    public float m_kSceneTerrainLightAmount;
    public float m_kSceneBuildLightAmount;
    public float m_kOwnHeroLightAmount;
    public float m_kOwnSoldierLightAmount;
    public float m_kOwnBuildLightAmount;
    public float m_kOwnMachineLightAmount;
    public float m_kTeamMateHeroLightAmount;
    public float m_kTeamMateSoldierLightAmount;
    public float m_kTeamMateBuildLightAmount;
    public float m_kTeamMateMachineLightAmount;
    public float m_kEnemyHeroLightAmount;
    public float m_kEnemySoldierLightAmount;
    public float m_kEnemyBuildLightAmount;
    public float m_kEnemyMachineLightAmount;
    /// <summary>
    /// Only r, g and b are saved and loaded, so alpha keeps its inspector value. Multiplying a
    /// Color by an amount scales alpha as well, so white with amount 2 becomes (2, 2, 2, 2).
    /// </summary>
    public Color m_kSceneTerrainLightColor = Color.white;
    public Color m_kSceneBuildLightColor = Color.white;
    public Color m_kOwnHeroLightColor = Color.white;
    public Color m_kOwnSoldierLightColor = Color.white;
    public Color m_kOwnBuildLightColor = Color.white;
    public Color m_kOwnMachineLightColor = Color.white;
    public Color m_kTeamMateHeroLightColor = Color.white;
    public Color m_kTeamMateSoldierLightColor = Color.white;
    public Color m_kTeamMateBuildLightColor = Color.white;
    public Color m_kTeamMateMachineLightColor = Color.white;
    public Color m_kEnemyHeroLightColor = Color.white;
    public Color m_kEnemySoldierLightColor = Color.white;
    public Color m_kEnemyBuildLightColor = Color.white;
    public Color m_kEnemyMachineLightColor = Color.white;
    /// <summary>
    /// Roots that RefreshModelMeshRenderer searches for renderers. They are created empty, so only
    /// renderers placed under them get tinted.
    /// </summary>
    private GameObject m_kOwnHeroObj = null;
    private GameObject m_kOwnSoldierObj = null;
    private GameObject m_kOwnBuildObj = null;
    private GameObject m_kOwnMachineObj = null;
    private GameObject m_kTeamMateHeroObj = null;
    private GameObject m_kTeamMateSoldierObj = null;
    private GameObject m_kTeamMateBuildObj = null;
    private GameObject m_kTeamMateMachineObj = null;
    private GameObject m_kEnemyHeroObj = null;
    private GameObject m_kEnemySoldierObj = null;
    private GameObject m_kEnemyBuildObj = null;
    private GameObject m_kEnemyMachineObj = null;

    /// <summary>
    /// Unity's overloaded null check is also true for destroyed objects, so each enable after
    /// OnDisable creates fresh roots instead of reusing dead ones.
    /// </summary>
    public void OnEnable()
    {
        if (m_kOwnHeroObj == null)
        {
            m_kOwnHeroObj = new GameObject("OwnHero");
        }
        if (m_kOwnSoldierObj == null)
        {
            m_kOwnSoldierObj = new GameObject("OwnSoldier");
        }
        if (m_kOwnBuildObj == null)
        {
            m_kOwnBuildObj = new GameObject("OwnBuild");
        }
        if (m_kOwnMachineObj == null)
        {
            m_kOwnMachineObj = new GameObject("OwnMachine");
        }
        if (m_kTeamMateHeroObj == null)
        {
            m_kTeamMateHeroObj = new GameObject("TeamMateHero");
        }
        if (m_kTeamMateSoldierObj == null)
        {
            m_kTeamMateSoldierObj = new GameObject("TeamMateSoldier");
        }
        if (m_kTeamMateBuildObj == null)
        {
            m_kTeamMateBuildObj = new GameObject("TeamMateBuild");
        }
        if (m_kTeamMateMachineObj == null)
        {
            m_kTeamMateMachineObj = new GameObject("TeamMateMachine");
        }
        if (m_kEnemyHeroObj == null)
        {
            m_kEnemyHeroObj = new GameObject("EnemyHero");
        }
        if (m_kEnemySoldierObj == null)
        {
            m_kEnemySoldierObj = new GameObject("EnemySoldier");
        }
        if (m_kEnemyBuildObj == null)
        {
            m_kEnemyBuildObj = new GameObject("EnemyBuild");
        }
        if (m_kEnemyMachineObj == null)
        {
            m_kEnemyMachineObj = new GameObject("EnemyMachine");
        }

        // Runs after the roots exist. If the file is found, its values overwrite whatever the
        // inspector held. If it is missing, an error is logged and the current values stay.
        LoadDataFromFile();
    }

    /// <summary>
    /// DestroyImmediate works in edit mode as well as play mode. The fields keep references to
    /// destroyed objects, which then compare equal to null, and that is what lets OnEnable recreate
    /// them.
    /// </summary>
    public void OnDisable()
    {
        if (m_kOwnHeroObj != null)
        {
            DestroyImmediate(m_kOwnHeroObj);
        }
        if (m_kOwnSoldierObj != null)
        {
            DestroyImmediate(m_kOwnSoldierObj);
        }
        if (m_kOwnBuildObj != null)
        {
            DestroyImmediate(m_kOwnBuildObj);
        }
        if (m_kOwnMachineObj != null)
        {
            DestroyImmediate(m_kOwnMachineObj);
        }
        if (m_kTeamMateHeroObj != null)
        {
            DestroyImmediate(m_kTeamMateHeroObj);
        }
        if (m_kTeamMateSoldierObj != null)
        {
            DestroyImmediate(m_kTeamMateSoldierObj);
        }
        if (m_kTeamMateBuildObj != null)
        {
            DestroyImmediate(m_kTeamMateBuildObj);
        }
        if (m_kTeamMateMachineObj != null)
        {
            DestroyImmediate(m_kTeamMateMachineObj);
        }
        if (m_kEnemyHeroObj != null)
        {
            DestroyImmediate(m_kEnemyHeroObj);
        }
        if (m_kEnemySoldierObj != null)
        {
            DestroyImmediate(m_kEnemySoldierObj);
        }
        if (m_kEnemyBuildObj != null)
        {
            DestroyImmediate(m_kEnemyBuildObj);
        }
        if (m_kEnemyMachineObj != null)
        {
            DestroyImmediate(m_kEnemyMachineObj);
        }
    }

    /// <summary>
    /// Not a Unity message, so nothing here runs unless another caller invokes it. The two scene
    /// globals are set on every call, in edit mode too, so shaders reading them update while values
    /// are tweaked.
    /// </summary>
    public void UpdateInEditorMode()
    {
        Shader.SetGlobalColor("g_sceneterrainlightcolor", m_kSceneTerrainLightColor * m_kSceneTerrainLightAmount);
        Shader.SetGlobalColor("g_scenebuildlightcolor", m_kSceneBuildLightColor * m_kSceneBuildLightAmount);
        // Renderer.materials hands out per-renderer material instances, so the per-unit tinting
        // below is limited to play mode, where those copies are discarded when play ends.
        if (!Application.isPlaying)
            return;
        // Each group gets its color times its amount: color (1, 0.5, 0.5, 1) with amount 2 sends
        // (2, 1, 1, 2) to every matching material under that root.
        RefreshModelMeshRenderer(m_kOwnHeroObj, m_kOwnHeroLightColor * m_kOwnHeroLightAmount);
        RefreshModelMeshRenderer(m_kOwnSoldierObj, m_kOwnSoldierLightColor * m_kOwnSoldierLightAmount);
        RefreshModelMeshRenderer(m_kOwnBuildObj, m_kOwnBuildLightColor * m_kOwnBuildLightAmount);
        RefreshModelMeshRenderer(m_kOwnMachineObj, m_kOwnMachineLightColor * m_kOwnMachineLightAmount);
        RefreshModelMeshRenderer(m_kTeamMateHeroObj, m_kTeamMateHeroLightColor * m_kTeamMateHeroLightAmount);
        RefreshModelMeshRenderer(m_kTeamMateSoldierObj, m_kTeamMateSoldierLightColor * m_kTeamMateSoldierLightAmount);
        RefreshModelMeshRenderer(m_kTeamMateBuildObj, m_kTeamMateBuildLightColor * m_kTeamMateBuildLightAmount);
        RefreshModelMeshRenderer(m_kTeamMateMachineObj, m_kTeamMateMachineLightColor * m_kTeamMateMachineLightAmount);
        RefreshModelMeshRenderer(m_kEnemyHeroObj, m_kEnemyHeroLightColor * m_kEnemyHeroLightAmount);
        RefreshModelMeshRenderer(m_kEnemySoldierObj, m_kEnemySoldierLightColor * m_kEnemySoldierLightAmount);
        RefreshModelMeshRenderer(m_kEnemyBuildObj, m_kEnemyBuildLightColor * m_kEnemyBuildLightAmount);
        RefreshModelMeshRenderer(m_kEnemyMachineObj, m_kEnemyMachineLightColor * m_kEnemyMachineLightAmount);
    }

    /// <summary>
    /// A null root is skipped. GetComponentsInChildren includes the root itself and, by default,
    /// only active objects. Materials without the property are left alone. Writing to the instances
    /// from .materials tints each renderer without changing the shared material asset.
    /// </summary>
    private void RefreshModelMeshRenderer(GameObject kGameObject, Color kLightColor)
    {
        if (kGameObject != null)
        {
            MeshRenderer[] kArray = kGameObject.GetComponentsInChildren<MeshRenderer>();
            foreach (MeshRenderer k in kArray)
            {
                Material[] kMaterials = k.materials;
                foreach (Material g in kMaterials)
                {
                    if (g.HasProperty("g_modellightcolor"))
                    {
                        g.SetColor("g_modellightcolor", kLightColor);
                    }
                }
            }
            // SkinnedMeshRenderer is not a MeshRenderer, so animated meshes need this second pass
            // to receive the same color.
            SkinnedMeshRenderer[] kSkinnedArray = kGameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer k in kSkinnedArray)
            {
                Material[] kMaterials = k.materials;
                foreach (Material g in kMaterials)
                {
                    if (g.HasProperty("g_modellightcolor"))
                    {
                        g.SetColor("g_modellightcolor", kLightColor);
                    }
                }
            }
        }
    }

    // Load : 加载数据, 运行时加载
    public void LoadDataFromFile()
    {
        // Everything before the first "project/trunk/" in the StreamingAssets path becomes the
        // root for both data files. For example, "/work/project/trunk/App/Assets/StreamingAssets"
        // gives "/work/". If that marker is absent, IndexOf returns -1 and Substring throws
        // ArgumentOutOfRangeException.
        string sProjectFilePath = Application.streamingAssetsPath;
        int nIndex = sProjectFilePath.IndexOf("project/trunk/");
        sProjectFilePath = sProjectFilePath.Substring(0, nIndex);

        // 读取本地文件
        string sLocalFilePath = sProjectFilePath + "project/trunk/artProject/Assets/XResources/Map/data_light_" + SceneManager.GetActiveScene().name + ".text";
        // Holds one line at a time, and each line carries exactly one bracketed property.
        string sReadLine = string.Empty;
        // A missing file is not an exception; it is reported at the else branch and the method
        // returns with the current values.
        if (File.Exists(sLocalFilePath))
        {
            using (StreamReader kStreamReader = new StreamReader(sLocalFilePath, Encoding.UTF8, false))
            {
                // 读取1行数据
                sReadLine = kStreamReader.ReadLine();

                // Lines are matched by position, not searched by name: line one must be the
                // terrain color, line two the terrain amount, and so on. The out arguments write
                // straight into the r, g and b fields of the color field. If a line's key does not
                // match, that value is reset to 1 (white or amount 1), not left unchanged. If the
                // file runs out, ReadLine returns null and StartsWith throws a
                // NullReferenceException.
                ReplaceProperty(sReadLine, "m_kSceneTerrainLightColor", out m_kSceneTerrainLightColor.r, out m_kSceneTerrainLightColor.g, out m_kSceneTerrainLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                // The amount line always follows its color line. WriteDataToFile emits them in the
                // same pairs.
                ReplaceProperty(sReadLine, "m_kSceneTerrainLightAmount", out m_kSceneTerrainLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kSceneBuildLightColor", out m_kSceneBuildLightColor.r, out m_kSceneBuildLightColor.g, out m_kSceneBuildLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kSceneBuildLightAmount", out m_kSceneBuildLightAmount);

                // Own-side groups come next, in the order hero, soldier, building, machine. The
                // same order repeats for teammates and enemies.
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnHeroLightColor", out m_kOwnHeroLightColor.r, out m_kOwnHeroLightColor.g, out m_kOwnHeroLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnHeroLightAmount", out m_kOwnHeroLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnSoldierLightColor", out m_kOwnSoldierLightColor.r, out m_kOwnSoldierLightColor.g, out m_kOwnSoldierLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnSoldierLightAmount", out m_kOwnSoldierLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnBuildLightColor", out m_kOwnBuildLightColor.r, out m_kOwnBuildLightColor.g, out m_kOwnBuildLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnBuildLightAmount", out m_kOwnBuildLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnMachineLightColor", out m_kOwnMachineLightColor.r, out m_kOwnMachineLightColor.g, out m_kOwnMachineLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kOwnMachineLightAmount", out m_kOwnMachineLightAmount);

                // Teammate block, in the same four-group order.
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateHeroLightColor", out m_kTeamMateHeroLightColor.r, out m_kTeamMateHeroLightColor.g, out m_kTeamMateHeroLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateHeroLightAmount", out m_kTeamMateHeroLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateSoldierLightColor", out m_kTeamMateSoldierLightColor.r, out m_kTeamMateSoldierLightColor.g, out m_kTeamMateSoldierLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateSoldierLightAmount", out m_kTeamMateSoldierLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateBuildLightColor", out m_kTeamMateBuildLightColor.r, out m_kTeamMateBuildLightColor.g, out m_kTeamMateBuildLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateBuildLightAmount", out m_kTeamMateBuildLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateMachineLightColor", out m_kTeamMateMachineLightColor.r, out m_kTeamMateMachineLightColor.g, out m_kTeamMateMachineLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kTeamMateMachineLightAmount", out m_kTeamMateMachineLightAmount);

                // Enemy block. This is the last of the 28 lines the reader expects.
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemyHeroLightColor", out m_kEnemyHeroLightColor.r, out m_kEnemyHeroLightColor.g, out m_kEnemyHeroLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemyHeroLightAmount", out m_kEnemyHeroLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemySoldierLightColor", out m_kEnemySoldierLightColor.r, out m_kEnemySoldierLightColor.g, out m_kEnemySoldierLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemySoldierLightAmount", out m_kEnemySoldierLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemyBuildLightColor", out m_kEnemyBuildLightColor.r, out m_kEnemyBuildLightColor.g, out m_kEnemyBuildLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemyBuildLightAmount", out m_kEnemyBuildLightAmount);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemyMachineLightColor", out m_kEnemyMachineLightColor.r, out m_kEnemyMachineLightColor.g, out m_kEnemyMachineLightColor.b);
                sReadLine = kStreamReader.ReadLine();
                ReplaceProperty(sReadLine, "m_kEnemyMachineLightAmount", out m_kEnemyMachineLightAmount);
            }
        }
        else
        {
            Debug.LogError(sLocalFilePath + " is not exist!");
        }
    }

    /// <summary>
    /// Parses a line like "[m_kOwnHeroLightColor:r1000g500b250]". Removing the prefix leaves
    /// "r1000g500b250]" with r at 0, g at 5, b at 9 and ] at 13. The substrings "1000", "500" and
    /// "250" become 1.0, 0.5 and 0.25. Text that is not an integer makes Convert.ToInt32 throw
    /// FormatException.
    /// </summary>
    private void ReplaceProperty(string kText, string kName, out float fColorR, out float fColorG, out float fColorB)
    {
        // These defaults of 1 are what a line with a different key produces.
        fColorR = fColorG = fColorB = 1f;
        if (kText.StartsWith("[" + kName + ":"))
        {
            kText = kText.Replace("[" + kName + ":", string.Empty);
            // IndexOf returns the first occurrence. This works because, once the key is removed,
            // the letters r, g and b appear only as markers before the digits.
            int nIndexR = kText.IndexOf("r");
            int nIndexG = kText.IndexOf("g");
            int nIndexB = kText.IndexOf("b");
            int nIndexL = kText.IndexOf("]");

            int nR = Convert.ToInt32(kText.Substring(nIndexR + 1, nIndexG - nIndexR - 1));
            int nG = Convert.ToInt32(kText.Substring(nIndexG + 1, nIndexB - nIndexG - 1));
            int nB = Convert.ToInt32(kText.Substring(nIndexB + 1, nIndexL - nIndexB - 1));
            fColorR = nR * 0.001f;
            fColorG = nG * 0.001f;
            fColorB = nB * 0.001f;
        }
    }

    /// <summary>
    /// Parses a line like "[m_kOwnHeroLightAmount:1500]". After the prefix is removed, everything
    /// before "]" is "1500", giving an amount of 1.5.
    /// </summary>
    private void ReplaceProperty(string kText, string kName, out float fAmount)
    {
        fAmount = 1f;
        if (kText.StartsWith("[" + kName + ":"))
        {
            kText = kText.Replace("[" + kName + ":", string.Empty);
            int nIndex = kText.IndexOf("]");
            int nValue = Convert.ToInt32(kText.Substring(0, nIndex));
            fAmount = nValue * 0.001f;
        }
    }

    // Write : 输出数据, 运行时加载
    public void WriteDataToFile()
    {
        // Saving happens only in play mode; in edit mode the call does nothing.
        if (!Application.isPlaying)
            return;

        // Uses the same root derivation as LoadDataFromFile, with the same exception if
        // "project/trunk/" is absent. This is why the file written here is the one read back on
        // the next enable.
        string sProjectFilePath = Application.streamingAssetsPath;
        int nIndex = sProjectFilePath.IndexOf("project/trunk/");
        sProjectFilePath = sProjectFilePath.Substring(0, nIndex);
        
        // 输出到本地文件(亮度配置)
        string sLocalFilePath = sProjectFilePath + "project/trunk/artProject/Assets/XResources/Map/data_light_" + SceneManager.GetActiveScene().name + ".text";

        // Logs the target path, so the file that was overwritten shows in the console.
        Debug.Log(sLocalFilePath);

        // Must list the 28 properties in exactly the order LoadDataFromFile reads them. Adding or
        // reordering a field means changing both methods together.
        string sText = string.Empty;
        sText += WriteDataProperty(m_kSceneTerrainLightColor, "m_kSceneTerrainLightColor");
        sText += WriteDataProperty(m_kSceneTerrainLightAmount, "m_kSceneTerrainLightAmount");
        sText += WriteDataProperty(m_kSceneBuildLightColor, "m_kSceneBuildLightColor");
        sText += WriteDataProperty(m_kSceneBuildLightAmount, "m_kSceneBuildLightAmount");

        sText += WriteDataProperty(m_kOwnHeroLightColor, "m_kOwnHeroLightColor");
        sText += WriteDataProperty(m_kOwnHeroLightAmount, "m_kOwnHeroLightAmount");
        sText += WriteDataProperty(m_kOwnSoldierLightColor, "m_kOwnSoldierLightColor");
        sText += WriteDataProperty(m_kOwnSoldierLightAmount, "m_kOwnSoldierLightAmount");
        sText += WriteDataProperty(m_kOwnBuildLightColor, "m_kOwnBuildLightColor");
        sText += WriteDataProperty(m_kOwnBuildLightAmount, "m_kOwnBuildLightAmount");
        sText += WriteDataProperty(m_kOwnMachineLightColor, "m_kOwnMachineLightColor");
        sText += WriteDataProperty(m_kOwnMachineLightAmount, "m_kOwnMachineLightAmount");

        sText += WriteDataProperty(m_kTeamMateHeroLightColor, "m_kTeamMateHeroLightColor");
        sText += WriteDataProperty(m_kTeamMateHeroLightAmount, "m_kTeamMateHeroLightAmount");
        sText += WriteDataProperty(m_kTeamMateSoldierLightColor, "m_kTeamMateSoldierLightColor");
        sText += WriteDataProperty(m_kTeamMateSoldierLightAmount, "m_kTeamMateSoldierLightAmount");
        sText += WriteDataProperty(m_kTeamMateBuildLightColor, "m_kTeamMateBuildLightColor");
        sText += WriteDataProperty(m_kTeamMateBuildLightAmount, "m_kTeamMateBuildLightAmount");
        sText += WriteDataProperty(m_kTeamMateMachineLightColor, "m_kTeamMateMachineLightColor");
        sText += WriteDataProperty(m_kTeamMateMachineLightAmount, "m_kTeamMateMachineLightAmount");

        sText += WriteDataProperty(m_kEnemyHeroLightColor, "m_kEnemyHeroLightColor");
        sText += WriteDataProperty(m_kEnemyHeroLightAmount, "m_kEnemyHeroLightAmount");
        sText += WriteDataProperty(m_kEnemySoldierLightColor, "m_kEnemySoldierLightColor");
        sText += WriteDataProperty(m_kEnemySoldierLightAmount, "m_kEnemySoldierLightAmount");
        sText += WriteDataProperty(m_kEnemyBuildLightColor, "m_kEnemyBuildLightColor");
        sText += WriteDataProperty(m_kEnemyBuildLightAmount, "m_kEnemyBuildLightAmount");
        sText += WriteDataProperty(m_kEnemyMachineLightColor, "m_kEnemyMachineLightColor");
        sText += WriteDataProperty(m_kEnemyMachineLightAmount, "m_kEnemyMachineLightAmount");

        // Any existing file for this scene is removed first, so the new content fully replaces it.
        if (File.Exists(sLocalFilePath))
            File.Delete(sLocalFilePath);
        // Trim drops the final newline, so the last line has no terminator. ReadLine still returns
        // that line.
        using (StreamWriter kStreamWriter = new StreamWriter(sLocalFilePath, false, Encoding.UTF8))
        {
            // 写入本地文件
            kStreamWriter.Write(sText.Trim());
            // Close inside the using block is followed by Dispose at the block's end.
            kStreamWriter.Close();
        }

        // 输出到配置文件(角色亮度配置)
        sLocalFilePath = sProjectFilePath + "project/trunk/UnityApp/ProjectData/Scripts/game/data/map/data_light_" + SceneManager.GetActiveScene().name + ".lua";
        Debug.Log(sLocalFilePath);

        // Header and table opening. The finished file ends with "return lightData", so a Lua
        // loader receives the table.
        sText = "-- file light_info.lua\n";
        sText += "-- Author : Jordan Sample\n";
        sText += "local lightData = {\n";

        // Each entry stores color times amount, not the two separately. For example, color (1,
        // 0.5, 0.25) with amount 2 becomes "m_kOwnHeroLightColor = { r = 2, g = 1, b = 0.5,},".
        sText += WriteDataProperty(m_kOwnHeroLightColor, m_kOwnHeroLightAmount, "m_kOwnHeroLightColor");
        sText += WriteDataProperty(m_kOwnSoldierLightColor, m_kOwnSoldierLightAmount, "m_kOwnSoldierLightColor");
        sText += WriteDataProperty(m_kOwnBuildLightColor, m_kOwnBuildLightAmount, "m_kOwnBuildLightColor");
        sText += WriteDataProperty(m_kOwnMachineLightColor, m_kOwnMachineLightAmount, "m_kOwnMachineLightColor");

        sText += WriteDataProperty(m_kTeamMateHeroLightColor, m_kTeamMateHeroLightAmount, "m_kTeamMateHeroLightColor");
        sText += WriteDataProperty(m_kTeamMateSoldierLightColor, m_kTeamMateSoldierLightAmount, "m_kTeamMateSoldierLightColor");
        sText += WriteDataProperty(m_kTeamMateBuildLightColor, m_kTeamMateBuildLightAmount, "m_kTeamMateBuildLightColor");
        sText += WriteDataProperty(m_kTeamMateMachineLightColor, m_kTeamMateMachineLightAmount, "m_kTeamMateMachineLightColor");

        sText += WriteDataProperty(m_kEnemyHeroLightColor, m_kEnemyHeroLightAmount, "m_kEnemyHeroLightColor");
        sText += WriteDataProperty(m_kEnemySoldierLightColor, m_kEnemySoldierLightAmount, "m_kEnemySoldierLightColor");
        sText += WriteDataProperty(m_kEnemyBuildLightColor, m_kEnemyBuildLightAmount, "m_kEnemyBuildLightColor");
        sText += WriteDataProperty(m_kEnemyMachineLightColor, m_kEnemyMachineLightAmount, "m_kEnemyMachineLightColor");

        // Closes the table. The trailing comma after the last entry is valid in a Lua table
        // constructor.
        sText += "}\n";
        sText += "return lightData";

        if (File.Exists(sLocalFilePath))
            File.Delete(sLocalFilePath);
        using (StreamWriter kStreamWriter = new StreamWriter(sLocalFilePath, false, Encoding.UTF8))
        {
            // 写入本地文件
            kStreamWriter.Write(sText.Trim());
            kStreamWriter.Close();
        }
    }

    /// <summary>
    /// Produces "[name:rNgNbN]" plus a newline, the format the three-output ReplaceProperty parses.
    /// Each channel is multiplied by 1000 and cast to int, truncating toward zero, so 0.5555
    /// becomes 555. Alpha is not written.
    /// </summary>
    private string WriteDataProperty(Color kColor, string kName)
    {
        string sText = string.Empty;
        sText += "[" + kName + ":";
        sText += "r" + ((int)(kColor.r * 1000)).ToString();
        sText += "g" + ((int)(kColor.g * 1000)).ToString();
        sText += "b" + ((int)(kColor.b * 1000)).ToString();
        sText += "]\n";
        return sText;
    }

    /// <summary>
    /// Produces "[name:N]" plus a newline, with the same thousandths truncation: 2.0 gives 2000,
    /// and 0.0009 gives 0, which loads back as 0.
    /// </summary>
    private string WriteDataProperty(float kAmount, string kName)
    {
        string sText = string.Empty;
        sText += "[" + kName + ":";
        sText += ((int)(kAmount * 1000)).ToString();
        sText += "]\n";
        return sText;
    }

    /// <summary>
    /// Builds one Lua table entry from the premultiplied channels. Unlike the text file, the floats
    /// keep their full ToString form rather than being truncated to thousandths.
    /// </summary>
    private string WriteDataProperty(Color kColor, float kAmount, string kName)
    {
        string sText = string.Empty;
        sText += kName;
        sText += " = ";
        sText += "{";
        sText += " r = " + (kColor.r * kAmount) + ",";
        sText += " g = " + (kColor.g * kAmount) + ",";
        sText += " b = " + (kColor.b * kAmount) + ",";
        sText += "},\n";
        return sText;
    }
}
