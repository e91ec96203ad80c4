// Stand-in for the engine's immediate-mode GUI: nothing is drawn; the host reads the texts drawn and clicks buttons.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GUIStyleState
	{
		public Color textColor { get; set; }
	}

	public sealed class GUIStyle
	{
		public int fontSize { get; set; }
		public GUIStyleState normal { get; } = new GUIStyleState();
	}

	public sealed class GUISkin : ScriptableObject
	{
		public GUIStyle button { get; } = new GUIStyle();
	}

	public sealed class GUILayoutOption { }

	public class GUI
	{
		public static GUISkin skin { get; } = new GUISkin();

		public static void Box(Rect position, string text) { }
	}

	public class GUILayout
	{
		static readonly List<string> sClicks = new List<string>();

		/// <summary>The host clicks the button with this label: its next Button call returns true.</summary>
		public static void Click(string label) { sClicks.Add(label); }

		/// <summary>The texts of the buttons and labels the last OnGUI drew, in order (for the host).</summary>
		public static List<string> drawn { get; } = new List<string>();

		public static bool Button(string text, params GUILayoutOption[] options)
		{
			drawn.Add(text);
			return sClicks.Remove(text);
		}

		public static void Label(string text, params GUILayoutOption[] options) { drawn.Add(text); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { drawn.Add(text); }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
	}
}
