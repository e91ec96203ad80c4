/*
 * Static helpers that take and return transform values as separate floats, measure and delete
 * directories, and keep a registry of instantiated objects keyed by instance ID so later calls can
 * move, rotate or destroy them by number. Objects enter the registry only through
 * InstantiateGameObj, and the ByID setters and DeleteGameObj act only on objects added that way.
 */
using System;
using XLua;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class XLuaUtil
{
    public static void SetPos(GameObject obj, float x, float y, float z)
    {
        obj.transform.position = new Vector3(x, y, z);
    }
    public static void GetPos(GameObject obj, out float x, out float y, out float z)
    {
        x = obj.transform.position.x;
        y = obj.transform.position.y;
        z = obj.transform.position.z;
    }
    public static void SetRot(GameObject obj, float x, float y, float z)
    {
        obj.transform.rotation = Quaternion.Euler(new Vector3(x, y, z));
    }
    /// <summary>
    /// Reads back Euler angles as Unity normalizes them to the 0–360 degree range, so they may
    /// differ from the numbers passed to SetRot; e.g. -90 comes back as 270.
    /// </summary>
    public static void GetRot(GameObject obj, out float x, out float y, out float z)
    {
        x = obj.transform.eulerAngles.x;
        y = obj.transform.eulerAngles.y;
        z = obj.transform.eulerAngles.z;
    }
    /// <summary>
    /// Turns the object's forward toward the movement from the previous to the current position by
    /// at most 6*dt radians per call; with dt 0.1 that is 0.6 rad, about 34 degrees. No movement
    /// leaves the rotation unchanged.
    /// </summary>
    public static void ResetRot(GameObject obj, float prePosX, float prePosY, float prePosZ, float afterPosX, float afterPosY, float afterPosZ, float dt)
    {
        Vector3 prePos = new Vector3(prePosX, prePosY, prePosZ);
        Vector3 afterPos = new Vector3(afterPosX, afterPosY, afterPosZ);
        Vector3 dir = afterPos - prePos;

        if (dir.magnitude > 0)
        {
            Vector3 newDir = Vector3.RotateTowards(obj.transform.forward, dir, 6 * dt, 0.0f);
            obj.transform.rotation = Quaternion.LookRotation(newDir);
        }
    }
    public static void SetForward(GameObject obj, float x, float y, float z)
    {
        obj.transform.forward = new Vector3(x, y, z);
    }
    public static void SetLocalScale(GameObject obj, float x, float y, float z)
    {
        obj.transform.localScale = new Vector3(x, y, z);
    }
    /// <summary>
    /// Sums the sizes of files matching the pattern in the directory and all its subdirectories; a
    /// missing directory gives 0.
    /// </summary>
    public static long GetDirectoryFilesSize(string path, string searchPattern)
    {
        long directorySize = 0;
        if (ZenreLor.SKDirectory.exists(path))
        {
            string[] fileNames = ZenreLor.SKDirectory.GetFiles(path, searchPattern, System.IO.SearchOption.AllDirectories);
            for (int i = 0; i < fileNames.Length; ++i)
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileNames[i]);
                if (fileInfo.Exists)
                {
                    directorySize += fileInfo.Length;
                }
            }
        }
        return directorySize;
    }
    public static void DirectoryDelete(string path)
    {
        if (ZenreLor.SKDirectory.exists(path))
        {
            System.IO.Directory.Delete(path, true);
        }
    }
    static Dictionary<int, GameObject> m_mapObjDic = new Dictionary<int, GameObject>();
    public static GameObject InstantiateGameObj(GameObject obj)
    {
        GameObject gameObj = GameObject.Instantiate(obj);
        // Dictionary.Add throws if the key is already present, so each instance ID can be
        // registered only once until it is removed or the registry is cleared.
        m_mapObjDic.Add(gameObj.GetInstanceID(), gameObj);
        return gameObj;
    }
    public static void DeleteGameObj(GameObject obj)
    {
        if(m_mapObjDic.ContainsKey(obj.GetInstanceID()))
        {
            m_mapObjDic.Remove(obj.GetInstanceID());
            GameObject.Destroy(obj);
        }
    }
    /// <summary>
    /// Only forgets the entries; the objects themselves are not destroyed.
    /// </summary>
    public static void ClearGameObjDic()
    {
        m_mapObjDic.Clear();
    }
    public static void SetPosByID(int objID, float x, float y, float z)
    {
        // An unregistered ID makes the indexer throw KeyNotFoundException; the Unity bool check
        // then skips an object destroyed elsewhere that is still in the dictionary.
        GameObject obj = m_mapObjDic[objID];
        if (obj)
        {
            obj.transform.position = new Vector3(x, y, z);
        }
    }

    public static void SetRotByID(int objID, float x, float y, float z)
    {
        GameObject obj = m_mapObjDic[objID];
        if (obj)
        {
            obj.transform.rotation = Quaternion.Euler(new Vector3(x, y, z));
        }
    }

    public static void SetForwardByID(int objID, float x, float y, float z)
    {
        GameObject obj = m_mapObjDic[objID];
        if (obj)
        {
            obj.transform.forward = new Vector3(x, y, z);
        }
    }
    /// <summary>
    /// Resolves the name and returns the first address as text; resolution blocks the calling
    /// thread.
    /// </summary>
    public static string GetHostAddresses(string address)
    {
        System.Net.IPAddress[] ips = System.Net.Dns.GetHostAddresses(address);
        return ips[0].ToString();
    }
}
