/*
 * Shrinks every particle system under this object, including inactive ones, when the screen is
 * narrower than a 1280x720 design, so effects keep their size relative to the screen width.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIParticleScale : MonoBehaviour
{
    class ScaleData
    {
        public Transform transform;
        public Vector3 beginScale = Vector3.one;
    }
    List<ScaleData> scaleDatas;

    /// <summary>
    /// Awake records each original local scale before Start changes it, so the scaling always
    /// starts from the authored value.
    /// </summary>
    void Awake()
    {
        scaleDatas = new List<ScaleData>();
        ParticleSystem[] particles = transform.GetComponentsInChildren<ParticleSystem>(true);
        foreach(ParticleSystem ps in particles)
        {
            scaleDatas.Add(new ScaleData {  transform = ps.transform, beginScale = ps.transform.localScale });
        }
    }
    // Use this for initialization
    void Start()
    {
        float designWidth = 1280.0f;
        float desginHeight = 720.0f;
        float desginAspectRatio = designWidth / desginHeight;

        float screenAspectRatio = (float)Screen.width / (float)Screen.height;


        foreach (ScaleData v in scaleDatas)
        {
            if (v.transform != null)
            {
                // For example a 4:3 screen gives 1.333 / 1.778 = 0.75, while screens at 16:9 or
                // wider keep the recorded scale.
                if (screenAspectRatio < desginAspectRatio)
                {
                    float scale = screenAspectRatio / desginAspectRatio;
                    v.transform.localScale = v.beginScale * scale;
                }
                else
                {
                    v.transform.localScale = v.beginScale;
                }
            }

        }

    }
}
