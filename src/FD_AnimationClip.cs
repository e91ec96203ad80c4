//clip
[System.Serializable]
public class FD_AnimationClip
{
	public float m_fClipFrame;         //整段动画的总时长
	public float m_fStartActiveFrame;  //动画的播放启始时刻，生效标志
	public float m_fEndActiveFrame;    //动画的播放结尾时刻，生效标志
	public float m_fClipActiveFrame;   //动画的总播放时长，生效标志
    public string m_kClipName = string.Empty;
    public bool m_bLoop;

    public string WriteToLuaData()
    {
        // Writes the fields as comma-separated Lua pairs without braces;
        // FD_Animation.WriteToLuaData wraps each clip in an indexed table.
        string info = "m_kClipName = " + '"' + m_kClipName + '"' + ",";
        info += "m_fClipFrame = " + m_fClipFrame + ",";
        info += "m_fStartActiveFrame = " + m_fStartActiveFrame + ",";
        info += "m_fEndActiveFrame = " + m_fEndActiveFrame + ",";
        info += "m_fClipActiveFrame = " + m_fClipActiveFrame + ",";
        // Written as the Lua literals true/false rather than C#'s True/False.
        info += "m_bLoop = " + (m_bLoop ? "true" : "false" );
        return info;
    }
}
