/*
 * Tests rendering helpers: a camera animation that creates and moves a 3DCamera along curves,
 * FD_Camare's hidden depth camera and its temporary texture, ShadowUtils fitting an orthographic
 * light camera to bounds, and the global shader time.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RenderingTests : GameTest
{
	/// <summary>
	/// Tagging it MainCamera makes it the camera the components look up as the main one.
	/// </summary>
	static Camera MainCamera()
	{
		return new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
	}

	[Fact]
	public void CameraAnimationMovesTheModelCameraAlongItsCurves()
	{
		Camera main = MainCamera();
		GameObject host = new GameObject("host");
		host.SetActive(false);
		FD_CameraAnimation anim = host.AddComponent<FD_CameraAnimation>();
		anim.m_kAnimationCurvePosX = AnimationCurve.Linear(0f, 0f, 1f, 10f);
		anim.m_kAnimationCurveRotY = AnimationCurve.Linear(0f, 0f, 1f, 90f);
		host.SetActive(true);
		// Activation creates a 3DCamera that clears depth only and takes its viewport from the
		// main camera.
		GameObject cam = GameObject.Find("3DCamera");
		Assert.Equal(CameraClearFlags.Depth, cam.GetComponent<Camera>().clearFlags);
		Assert.Same(main, cam.GetComponent<UIViewport>().sourceCamera);
		PlayerLoop.RunFrame(0.25f);
		PlayerLoop.RunFrame(0.25f);
		// After two frames of 0.25 s the linear curves give x = 10 × 0.5 = 5 and a turn of 90 ×
		// 0.5 = 45 degrees about y.
		Assert.Equal(5f, cam.transform.position.x, 3);
		Assert.Equal(Quaternion.Euler(0f, 45f, 0f).y, cam.transform.rotation.y, 3);
		host.SetActive(false);
		PlayerLoop.RunFrame(0.1f);
		// Deactivating the host destroys the camera it made; the comparison uses Unity's check for
		// destroyed objects.
		Assert.True(cam == null);
	}

	[Fact]
	public void OutlineCameraRendersEachFrameIntoAReleasedTemporaryTexture()
	{
		Screen.SetResolution(800, 600, false);
		Camera main = MainCamera();
		main.fieldOfView = 40f;
		main.farClipPlane = 300f;
		FD_Camare outline = main.gameObject.AddComponent<FD_Camare>();
		PlayerLoop.RunFrame(0.1f);
		// The hidden child camera copies the main camera's field of view and far plane and renders
		// into a screen-sized temporary texture; _ScreenSize.x is 1/800, one over the width.
		Camera hidden = main.transform.GetChild(0).GetComponent<Camera>();
		Material mix = (Material)typeof(FD_Camare).GetField("_materialMix", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(outline);
		Assert.False(hidden.enabled);
		Assert.Equal((40f, 300f), (hidden.fieldOfView, hidden.farClipPlane));
		Assert.Equal(DepthTextureMode.Depth, main.depthTextureMode);
		Assert.Equal(1f / 800f, mix.GetVector("_ScreenSize").x);
		RenderTexture depth = hidden.targetTexture;
		Assert.Equal((800, 600), (depth.width, depth.height));
		Assert.Same(depth, mix.GetTexture("_PlayerDepthTexture"));
		PlayerLoop.RunFrame(0.1f);
		Assert.Same(depth, hidden.targetTexture);
		// After the frame the texture is back in the temporary pool, so asking for the same size
		// and format returns it.
		Assert.Same(depth, RenderTexture.GetTemporary(800, 600, 24, RenderTextureFormat.ARGB32));
	}

	[Fact]
	public void LightCameraFitsTheBounds()
	{
		Camera light = new GameObject("light").AddComponent<Camera>();
		light.transform.rotation = Quaternion.Euler(50f, 30f, 0f);
		Bounds b = new Bounds(new Vector3(100f, 0f, 50f), new Vector3(20f, 4f, 10f));
		ShadowUtils.SetLightCamera(b, light);
		Matrix4x4 m = light.transform.worldToLocalMatrix;
		float xMax = 0f, yMax = 0f, zMin = float.MaxValue, zMax = float.MinValue;
		foreach (float x in new[] { b.min.x, b.max.x })
			foreach (float y in new[] { b.min.y, b.max.y })
				foreach (float z in new[] { b.min.z, b.max.z })
				{
					Vector3 p = m.MultiplyPoint3x4(new Vector3(x, y, z));
					xMax = Math.Max(xMax, Math.Abs(p.x));
					yMax = Math.Max(yMax, Math.Abs(p.y));
					zMin = Math.Min(zMin, p.z);
					zMax = Math.Max(zMax, p.z);
				}
		Assert.True(light.orthographic);
		// All eight corners fit exactly in light space: the largest |y| is the orthographic size,
		// the largest |x| is size × aspect, the nearest corner lies on the camera plane and the
		// farthest on the far plane.
		Assert.Equal(yMax, light.orthographicSize, 3);
		Assert.Equal(xMax, light.orthographicSize * light.aspect, 3);
		Assert.Equal(0f, zMin, 3);
		Assert.Equal(zMax, light.farClipPlane, 3);
	}

	[Fact]
	public void ShaderTimeFollowsTheClock()
	{
		new GameObject("camera").AddComponent<TCP2_ShaderUpdateUnityTime>();
		PlayerLoop.RunFrame(0.25f);
		// unityTime adds up frame time, 0.25 then 0.5.
		Assert.Equal(0.25f, Shader.GetGlobalFloat("unityTime"));
		PlayerLoop.RunFrame(0.25f);
		Assert.Equal(0.5f, Shader.GetGlobalFloat("unityTime"));
	}
}
