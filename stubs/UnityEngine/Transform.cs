// Stand-in for UnityEngine.Transform: the hierarchy and local/world position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform mParent;
		readonly List<Transform> mChildren = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Transform parent { get { return mParent; } set { SetParent(value); } }
		public int childCount { get { return mChildren.Count; } }
		public Transform GetChild(int index) { return mChildren[index]; }

		public void SetParent(Transform p) { SetParent(p, true); }

		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			bool was = gameObject.activeInHierarchy;
			Detach();
			mParent = p;
			if (p != null) p.mChildren.Add(this);
			// Only position and rotation are carried over, and localScale is left as it was, while
			// Unity also adjusts the local scale to keep the world scale.
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
			}
			gameObject.Refresh(was);
		}

		internal void Detach()
		{
			if (mParent != null) mParent.mChildren.Remove(this);
			mParent = null;
		}

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 m = Matrix4x4.TRS(localPosition, localRotation, localScale);
				return mParent == null ? m : mParent.localToWorldMatrix * m;
			}
		}

		public Matrix4x4 worldToLocalMatrix
		{
			get
			{
				Vector3 s = localScale;
				Quaternion q = Quaternion.Inverse(localRotation);
				Matrix4x4 m = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f / s.x, 1f / s.y, 1f / s.z))
					* Matrix4x4.TRS(q * -localPosition, q, Vector3.one);
				return mParent == null ? m : m * mParent.worldToLocalMatrix;
			}
		}

		public Vector3 position
		{
			get { return mParent == null ? localPosition : mParent.localToWorldMatrix.MultiplyPoint3x4(localPosition); }
			set { localPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
			set { localRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}

		/// <summary>Degrees from 0 to 360, the angles Quaternion.Euler turns by.</summary>
		public Vector3 eulerAngles
		{
			get
			{
				Quaternion q = rotation;
				float x = System.MathF.Asin(System.Math.Clamp(2f * (q.w * q.x - q.y * q.z), -1f, 1f));
				float sy = 2f * (q.x * q.z + q.w * q.y), cy = 1f - 2f * (q.x * q.x + q.y * q.y);
				// Facing straight up or down, y and z turn about the same axis: all of it is given to y.
				if (sy * sy + cy * cy < 1e-6f)
					return new Vector3(Degrees(x), Degrees(System.MathF.Atan2(2f * (q.w * q.y - q.x * q.z), 1f - 2f * (q.y * q.y + q.z * q.z))), 0f);
				float y = System.MathF.Atan2(sy, cy);
				float z = System.MathF.Atan2(2f * (q.x * q.y + q.w * q.z), 1f - 2f * (q.x * q.x + q.z * q.z));
				return new Vector3(Degrees(x), Degrees(y), Degrees(z));
			}
			set { rotation = Quaternion.Euler(value); }
		}

		static float Degrees(float radians) { return (radians * 180f / System.MathF.PI + 360f) % 360f; }

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public Vector3 right { get { return rotation * new Vector3(1f, 0f, 0f); } }

		public Vector3 InverseTransformPoint(Vector3 position) { return worldToLocalMatrix.MultiplyPoint3x4(position); }

		/// <summary>A child by name, or a path of names such as "a/b".</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string n in path.Split('/'))
			{
				t = t.mChildren.Find(c => c.name == n);
				if (t == null) return null;
			}
			return t;
		}
	}
}
