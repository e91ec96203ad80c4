/*
 * A grid cell's movable flag paired with its Vector3 position.
 */
using UnityEngine;

//格子信息
public struct cellInfo
{
    public bool canMove;
    public Vector3 pos;
}
