/*
 * Four movement directions, numbered zero to three.
 */
using UnityEngine;

public enum PathToolMoveDir
{
    UP = 0,
    DOWN = 1,
    LEFT = 2,
    RIGHT = 3
}
