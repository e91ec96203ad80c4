// Stand-in for the engine's vector types: Vector2/3/4, Quaternion and Matrix4x4, with the engine's conventions.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }

		public float magnitude { get { return MathF.Sqrt(Dot(this, this)); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }
		public void Normalize() { this = normalized; }

		public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static Vector3 Cross(Vector3 a, Vector3 b) { return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }

		/// <summary>Turns the direction toward target by at most maxRadiansDelta and moves the length by at most maxMagnitudeDelta.</summary>
		public static Vector3 RotateTowards(Vector3 current, Vector3 target, float maxRadiansDelta, float maxMagnitudeDelta)
		{
			float cm = current.magnitude, tm = target.magnitude;
			float mag = cm + Math.Clamp(tm - cm, -maxMagnitudeDelta, maxMagnitudeDelta);
			if (cm < 1e-5f || tm < 1e-5f) return current + (target - current).normalized * Math.Min((target - current).magnitude, maxMagnitudeDelta);
			Vector3 a = current / cm, b = target / tm;
			float angle = MathF.Acos(Math.Clamp(Dot(a, b), -1f, 1f));
			if (angle < 1e-5f) return a * mag;
			Vector3 axis = Cross(a, b).normalized;
			if (axis.magnitude < 0.5f) axis = Cross(a, Math.Abs(a.x) < 0.9f ? new Vector3(1f, 0f, 0f) : up).normalized;
			float t = Math.Min(angle, maxRadiansDelta);
			return (a * MathF.Cos(t) + Cross(axis, a) * MathF.Sin(t)) * mag;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		/// <summary>As in the engine, w is 0: a Vector3 taken as a Vector4 is a direction.</summary>
		public static implicit operator Vector4(Vector3 v) { return new Vector4(v.x, v.y, v.z, 0f); }
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		/// <summary>Degrees; turns about z, then x, then y.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0f, 1f, 0f, y) * Axis(1f, 0f, 0f, x) * Axis(0f, 0f, 1f, z);
		}

		public static Quaternion Euler(Vector3 euler) { return Euler(euler.x, euler.y, euler.z); }

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			float h = degrees * MathF.PI / 360f, s = MathF.Sin(h);
			return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(h));
		}

		public static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 f = forward.normalized;
			// A zero direction gives identity silently here, where Unity also logs a message about
			// the zero viewing vector.
			if (f.magnitude < 0.5f) return identity;
			Vector3 r = Vector3.Cross(Vector3.up, f).normalized;
			if (r.magnitude < 0.5f) r = Vector3.Cross(new Vector3(0f, 0f, -1f), f).normalized;
			Vector3 u = Vector3.Cross(f, r);
			float m00 = r.x, m11 = u.y, m22 = f.z, trace = m00 + m11 + m22;
			Quaternion q;
			if (trace > 0f)
			{
				float s = MathF.Sqrt(trace + 1f) * 2f;
				q = new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4f);
			}
			else if (m00 > m11 && m00 > m22)
			{
				float s = MathF.Sqrt(1f + m00 - m11 - m22) * 2f;
				q = new Quaternion(s / 4f, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			else if (m11 > m22)
			{
				float s = MathF.Sqrt(1f + m11 - m00 - m22) * 2f;
				q = new Quaternion((u.x + r.y) / s, s / 4f, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			else
			{
				float s = MathF.Sqrt(1f + m22 - m00 - m11) * 2f;
				q = new Quaternion((f.x + r.z) / s, (f.y + u.z) / s, s / 4f, (r.y - u.x) / s);
			}
			return q;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2f;
			return v + t * q.w + Vector3.Cross(u, t);
		}
	}

	/// <summary>Column-major, as the engine's: mRC is row R, column C.</summary>
	public struct Matrix4x4
	{
		public float m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33;

		float[] ToArray() { return new float[] { m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33 }; }

		static Matrix4x4 FromArray(float[] a)
		{
			return new Matrix4x4 { m00 = a[0], m10 = a[1], m20 = a[2], m30 = a[3], m01 = a[4], m11 = a[5], m21 = a[6], m31 = a[7],
				m02 = a[8], m12 = a[9], m22 = a[10], m32 = a[11], m03 = a[12], m13 = a[13], m23 = a[14], m33 = a[15] };
		}

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 c0 = q * new Vector3(s.x, 0f, 0f), c1 = q * new Vector3(0f, s.y, 0f), c2 = q * new Vector3(0f, 0f, s.z);
			return FromArray(new float[] { c0.x, c0.y, c0.z, 0f, c1.x, c1.y, c1.z, 0f, c2.x, c2.y, c2.z, 0f, pos.x, pos.y, pos.z, 1f });
		}

		public static Matrix4x4 operator *(Matrix4x4 lhs, Matrix4x4 rhs)
		{
			float[] a = lhs.ToArray(), b = rhs.ToArray(), r = new float[16];
			for (int row = 0; row < 4; row++)
				for (int col = 0; col < 4; col++)
					for (int k = 0; k < 4; k++) r[row + col * 4] += a[row + k * 4] * b[k + col * 4];
			return FromArray(r);
		}

		public static Vector4 operator *(Matrix4x4 m, Vector4 v)
		{
			return new Vector4(
				m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03 * v.w,
				m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13 * v.w,
				m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23 * v.w,
				m.m30 * v.x + m.m31 * v.y + m.m32 * v.z + m.m33 * v.w);
		}

		public Vector3 MultiplyPoint3x4(Vector3 p)
		{
			Vector4 v = this * new Vector4(p.x, p.y, p.z, 1f);
			return new Vector3(v.x, v.y, v.z);
		}
	}
}
