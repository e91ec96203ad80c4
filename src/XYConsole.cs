/*
 * Captures engine log messages while the component is enabled and draws them as labels whenever
 * Visible is set.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// In-game console overlay: keeps the latest log lines and shows them while Visible.
/// </summary>
public class XYConsole : MonoBehaviour
{
    private const int LOG_MAX = 100;

    private List<string> m_logs = new List<string>();

    public bool Visible { get; set; }

    void OnEnable()
    {
        // Paired with the removal in OnDisable, so a disabled console collects nothing.
        Application.logMessageReceived += HandleLog;
    }

    void OnDisable()
    {
        Application.logMessageReceived -= HandleLog;
    }

    void HandleLog(string condition, string stackTrace, LogType type)
    {
        m_logs.Add(type + ": " + condition);
        // Only the newest 100 lines are kept: adding the 101st drops the oldest at index 0.
        if (m_logs.Count > LOG_MAX)
        {
            m_logs.RemoveAt(0);
        }
    }

    void OnGUI()
    {
        if (!Visible) return;

        foreach (string log in m_logs)
        {
            GUILayout.Label(log);
        }
    }
}
