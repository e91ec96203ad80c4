/*
 * Draws an outline around objects on the "Hero" layer. Start creates a disabled camera parented to
 * the main camera with the same projection, seeing only that layer, and a mix material. Each
 * OnRenderImage renders the Hero layer with the depth shader into a temporary screen-sized
 * texture. It then hands that texture and the per-pixel step to the mix material and blits the
 * frame through it. The temporary texture is released at the end of the same call. OnRenderImage
 * only runs when this component sits on a rendering camera.
 */
using UnityEngine;

public class FD_Camare : MonoBehaviour
{
    private GameObject _cameraGameObject = null;
    private Camera _camera = null;
    private Camera _mainCamera = null;
    public Color OutLineColor = Color.white;
    private RenderTexture _renderTextureDepth;
    private RenderTexture _renderTextureOcclusion;
    private RenderTexture _renderTextureStretch;

    private Material _materialOcclusion = null;
    private Material _materialStretch = null;
    private Material _materialMix = null;

    private Shader _depthShader = null;

    void Start()
	{
        _mainCamera = Camera.main;

        _mainCamera.depthTextureMode = DepthTextureMode.Depth;

        _depthShader = Shader.Find("FD/OutLineDepth");
 
        _cameraGameObject = new GameObject();
        _cameraGameObject.transform.parent = _mainCamera.transform;
        _cameraGameObject.transform.localPosition = Vector3.zero;
        _cameraGameObject.transform.localScale = Vector3.one;
        _cameraGameObject.transform.localRotation = Quaternion.identity;

          _camera = _cameraGameObject.AddComponent<Camera>();
        _camera.aspect = _mainCamera.aspect;
        _camera.fieldOfView = _mainCamera.fieldOfView;
        _camera.orthographic = false;
        _camera.nearClipPlane = _mainCamera.nearClipPlane;
        _camera.farClipPlane = _mainCamera.farClipPlane;
        _camera.rect = _mainCamera.rect;
        _camera.depthTextureMode = DepthTextureMode.None;
        // Culling mask with a single bit set for the "Hero" layer.
        _camera.cullingMask = 1 << LayerMask.NameToLayer("Hero");
        // Disabled so it never renders by itself; it renders only through RenderWithShader below.
        _camera.enabled = false;

        _materialMix = new Material(Shader.Find("FD/OutLineMix"));
        // The per-pixel step follows the screen size; OnRenderImage sets it again each frame, so a
        // later resize keeps it matching the render texture.
        Vector4 sSize = new Vector4(1.0f / Screen.width, 1.0f / Screen.height, 0.0f, 0.0f);
        _materialMix.SetVector("_ScreenSize", sSize);
        // The colour is read only here, so later edits to OutLineColor are not passed to the
        // material.
        _materialMix.SetColor("_OutLineColor", OutLineColor);

        if (_depthShader.isSupported && _materialMix.shader.isSupported)
        {
            _camera.fieldOfView = _mainCamera.fieldOfView;
            _camera.aspect = _mainCamera.aspect;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // Screen-sized with a 24-bit depth buffer, so it lines up pixel for pixel with the source
        // image.
        _renderTextureDepth = RenderTexture.GetTemporary(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
        _camera.targetTexture = _renderTextureDepth;
        // An empty replacement tag draws every visible object with the depth shader.
        _camera.RenderWithShader(_depthShader, string.Empty);
        _materialMix.SetTexture("_PlayerDepthTexture", _renderTextureDepth);
        _materialMix.SetVector("_ScreenSize", new Vector4(1.0f / Screen.width, 1.0f / Screen.height, 0.0f, 0.0f));
        Graphics.Blit(source, destination, _materialMix);
        RenderTexture.ReleaseTemporary(_renderTextureDepth);
    }

    void OnDestroy()
    {
        // The mix material was made at runtime, so it is not freed with the component.
        Destroy(_materialMix);
    }
}
