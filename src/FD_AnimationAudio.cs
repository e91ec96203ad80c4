/// <summary>
/// Serializable sound cue with asset, volume and firing frame. WriteToLuaData writes the name,
/// volume and frame as Lua pairs and leaves out the asset path.
/// </summary>
[System.Serializable]
public class FD_AnimationAudio
{
    public float m_fAudioPlayFrame;
    public string m_kAssetName = string.Empty;
    public string m_kAssetPath = string.Empty;
    public float m_fAudioVolume = 1.0f;

    public string WriteToLuaData()
    {
        string info = "m_kAssetName = " + '"' + m_kAssetName + '"' + ",";
        info += "m_fAudioVolume = " + m_fAudioVolume + ",";
        info += "m_fAudioPlayFrame = " + m_fAudioPlayFrame;
        return info;
    }
}
