// Stand-in for the engine's maths helpers and value types: Mathf, Bounds, Color, Rect, Random.
using System;

namespace UnityEngine
{
	public struct Mathf
	{
		public static float Abs(float f) { return Math.Abs(f); }
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
		public static int Max(int a, int b) { return Math.Max(a, b); }
	}

	public struct Bounds
	{
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }

		public Vector3 center { get; set; }
		public Vector3 size { get; set; }
		public Vector3 min { get { return center - size * 0.5f; } }
		public Vector3 max { get { return center + size * 0.5f; } }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
		public static Color cyan { get { return new Color(0f, 1f, 1f, 1f); } }

		public static Color operator *(Color c, float f) { return new Color(c.r * f, c.g * f, c.b * f, c.a * f); }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Random
	{
		static readonly System.Random sRandom = new System.Random();

		/// <summary>
		/// NextSingle stays below 1, so this float Range never returns max, unlike Unity, whose
		/// float Range includes max.
		/// </summary>
		public static float Range(float min, float max) { return min + (max - min) * sRandom.NextSingle(); }

		/// <summary>max is excluded.</summary>
		public static int Range(int min, int max) { return min < max ? sRandom.Next(min, max) : min; }
	}
}
