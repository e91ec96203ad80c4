/*
 * Fits an orthographic light camera around a world-space box while keeping the camera's rotation:
 * it centers the camera on the box, takes the eight corners into camera space, and sizes the view
 * and clip planes from how far those corners reach.
 */
using UnityEngine;
using System.Collections.Generic;
public class ShadowUtils
{
	static List<Vector4> _vList = new List<Vector4>();
	public static void SetLightCamera(Bounds b, Camera lightCamera)
    {
        lightCamera.transform.position = b.center;
        Matrix4x4 m = lightCamera.transform.worldToLocalMatrix;
        Vector4 v1 = m.MultiplyPoint3x4(new Vector3(b.max.x, b.max.y, b.max.z));
        Vector4 v2 = m.MultiplyPoint3x4(new Vector3(b.max.x, b.min.y, b.max.z));
        Vector4 v3 = m.MultiplyPoint3x4(new Vector3(b.max.x, b.max.y, b.min.z));
        Vector4 v4 = m.MultiplyPoint3x4(new Vector3(b.min.x, b.max.y, b.max.z));
        Vector4 v5 = m.MultiplyPoint3x4(new Vector3(b.min.x, b.min.y, b.min.z));
        Vector4 v6 = m.MultiplyPoint3x4(new Vector3(b.min.x, b.max.y, b.min.z));
        Vector4 v7 = m.MultiplyPoint3x4(new Vector3(b.min.x, b.min.y, b.max.z));
        Vector4 v8 = m.MultiplyPoint3x4(new Vector3(b.max.x, b.min.y, b.min.z));

        _vList.Clear();
        _vList.Add(v1);
        _vList.Add(v2);
        _vList.Add(v3);
        _vList.Add(v4);
        _vList.Add(v5);
        _vList.Add(v6);
        _vList.Add(v7);
        _vList.Add(v8);

        // Because the camera sits at the box center, the corners are symmetric in x and y, so the
        // largest absolute value is the half-width and half-height.
        float xMax = float.MinValue, yMax = float.MinValue, zMax = float.MinValue, zMin = float.MaxValue;
        for (int j = 0; j < _vList.Count; j++)
        {
            Vector4 v = _vList[j];
            if (Mathf.Abs(v.x) > xMax)
            {
                xMax = Mathf.Abs(v.x);
            }

            if (Mathf.Abs(v.y) > yMax)
            {
                yMax = Mathf.Abs(v.y);
            }

            if (v.z > zMax)
            {
                zMax = v.z;
            }
            if (v.z < zMin)
            {
                zMin = v.z;
            }
        }

            // A near plane of 0 cannot see corners behind the camera, so the camera backs up by
            // the deepest negative depth and the far distance grows by the same amount; e.g.
            // depths -3 to 3 move it back 3 and give a far plane of 6.
            if (zMin < 0f)
            {
                lightCamera.transform.position += -lightCamera.transform.forward.normalized * Mathf.Abs(zMin);
                zMax += -zMin;
            }

            lightCamera.orthographic = true;
            lightCamera.aspect = xMax / yMax;
            lightCamera.orthographicSize = yMax;
            lightCamera.nearClipPlane = 0f;
            lightCamera.farClipPlane = Mathf.Abs(zMax);
    }
}
