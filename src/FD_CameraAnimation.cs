/*
 * Animates a camera named "3DCamera" from six curves for position and Euler rotation. OnEnable
 * finds that object or creates it with a depth-only clear, depth 2 and a UIViewport tied to the
 * main camera. It then poses the camera at the curves' time 0 and records the start time. Update
 * evaluates the curves at the seconds elapsed since enabling. OnDisable destroys the camera
 * object, whether found or created.
 */
using UnityEngine;

public class FD_CameraAnimation : MonoBehaviour 
{
	public AnimationCurve m_kAnimationCurvePosX = new AnimationCurve();
	public AnimationCurve m_kAnimationCurvePosY = new AnimationCurve();
	public AnimationCurve m_kAnimationCurvePosZ = new AnimationCurve();
	public AnimationCurve m_kAnimationCurveRotX = new AnimationCurve();
	public AnimationCurve m_kAnimationCurveRotY = new AnimationCurve();
	public AnimationCurve m_kAnimationCurveRotZ = new AnimationCurve();

	//3dcamera
	private GameObject m_kUI3DModelCamera = null;

	private bool m_bEnable;
	/// <summary>
	/// Scaled game time, so pausing or slowing time also pauses or slows the animation.
	/// </summary>
	private float m_fStartTime;

	void OnEnable() 
	{
		m_bEnable = false;

		//creat 3d camera
		m_kUI3DModelCamera = GameObject.Find("3DCamera");
		if (m_kUI3DModelCamera == null)
		{
			m_kUI3DModelCamera = new GameObject();
			m_kUI3DModelCamera.name = "3DCamera";
			//camero相关设定
			Camera m3DModelCamera = (Camera)m_kUI3DModelCamera.AddComponent<Camera>();
            // Clearing only depth draws this camera's view over the cameras with a lower depth.
            m3DModelCamera.clearFlags = CameraClearFlags.Depth;
			m3DModelCamera.depth = 2f;
            //align to edge
            UIViewport m3DModelCameraEdge = m_kUI3DModelCamera.AddComponent<UIViewport>();
			m3DModelCameraEdge.sourceCamera = Camera.main;
        }

		Vector3 kStarPos = Vector3.zero;
		kStarPos.x = m_kAnimationCurvePosX.Evaluate(0.0f);
		kStarPos.y = m_kAnimationCurvePosY.Evaluate(0.0f);
		kStarPos.z = m_kAnimationCurvePosZ.Evaluate(0.0f);
		Vector3 kStarRot = Vector3.zero;
		kStarRot.x = m_kAnimationCurveRotX.Evaluate(0.0f);
		kStarRot.y = m_kAnimationCurveRotY.Evaluate(0.0f);
		kStarRot.z = m_kAnimationCurveRotZ.Evaluate(0.0f);
		m_kUI3DModelCamera.transform.position = kStarPos;
		m_kUI3DModelCamera.transform.eulerAngles = kStarRot;

		m_fStartTime = Time.time;

        m_bEnable = true;
	}

	// Update is called once per frame
	void Update () 
	{
		if(m_bEnable == false)
		{
			return;
		}

		//animation
		float fActiveTime = Time.time - m_fStartTime;
		Vector3 kActivePos = Vector3.zero;
		kActivePos.x = m_kAnimationCurvePosX.Evaluate(fActiveTime);
		kActivePos.y = m_kAnimationCurvePosY.Evaluate(fActiveTime);
		kActivePos.z = m_kAnimationCurvePosZ.Evaluate(fActiveTime);
		Vector3 kActiveRot = Vector3.zero;
		kActiveRot.x = m_kAnimationCurveRotX.Evaluate(fActiveTime);
		kActiveRot.y = m_kAnimationCurveRotY.Evaluate(fActiveTime);
		kActiveRot.z = m_kAnimationCurveRotZ.Evaluate(fActiveTime);
		m_kUI3DModelCamera.transform.position = kActivePos;
		m_kUI3DModelCamera.transform.eulerAngles = kActiveRot;
    }

	void OnDisable()
	{
        m_bEnable = false;

        if (m_kUI3DModelCamera)
		{
            // Destroys the object even when OnEnable found it in the scene instead of creating it.
            GameObject.Destroy(m_kUI3DModelCamera);
            m_kUI3DModelCamera = null;
        }
	}
}
