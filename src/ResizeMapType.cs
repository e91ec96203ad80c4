/*
 * Four side choices (left, right, up, down), valued zero to three.
 */
using UnityEngine;

public enum ResizeMapType
{
    Left,
    Right,
    Up,
    Down,
}
