using UnityEngine;

//This class updates "Unity Time" value in Toony Colors Pro 2 shaders
//Attach it to your camera or an empty object, outside of the object to control
public class TCP2_ShaderUpdateUnityTime : MonoBehaviour
{
	void LateUpdate()
	{
		// Pushed as a global every frame, so all shaders reading unityTime share one clock.
		Shader.SetGlobalFloat("unityTime", Time.time);
	}
}
