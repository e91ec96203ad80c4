// Stand-in for UnityEngine.AI's nav mesh: the host (or a test) gives it as triangles; sampling finds the nearest point on them.
namespace UnityEngine.AI
{
	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
	}

	public struct NavMeshTriangulation
	{
		public Vector3[] vertices;
		public int[] indices;
	}

	public static class NavMesh
	{
		static NavMeshTriangulation sMesh = new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0] };

		/// <summary>The host sets the baked nav mesh (one area).</summary>
		public static void SetTriangulation(NavMeshTriangulation mesh) { sMesh = mesh; }

		public static NavMeshTriangulation CalculateTriangulation() { return sMesh; }

		/// <summary>The nearest point of the nav mesh within maxDistance.</summary>
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
		{
			hit = new NavMeshHit();
			bool found = false;
			Vector3[] v = sMesh.vertices;
			int[] t = sMesh.indices;
			for (int i = 0; i + 2 < t.Length; i += 3)
			{
				Vector3 p = Closest(sourcePosition, v[t[i]], v[t[i + 1]], v[t[i + 2]]);
				float d = (p - sourcePosition).magnitude;
				if (d > maxDistance) continue;
				maxDistance = d;
				hit.position = p;
				found = true;
			}
			return found;
		}

		static Vector3 Closest(Vector3 p, Vector3 a, Vector3 b, Vector3 c)
		{
			Vector3 n = Vector3.Cross(b - a, c - a);
			Vector3 q = p - n * (Vector3.Dot(p - a, n) / Vector3.Dot(n, n));
			if (Vector3.Dot(Vector3.Cross(b - a, q - a), n) >= 0f && Vector3.Dot(Vector3.Cross(c - b, q - b), n) >= 0f && Vector3.Dot(Vector3.Cross(a - c, q - c), n) >= 0f) return q;
			Vector3 best = OnEdge(p, a, b);
			foreach (Vector3 e in new[] { OnEdge(p, b, c), OnEdge(p, c, a) })
				if ((e - p).magnitude < (best - p).magnitude) best = e;
			return best;
		}

		static Vector3 OnEdge(Vector3 p, Vector3 a, Vector3 b)
		{
			Vector3 d = b - a;
			return a + d * Mathf.Clamp(Vector3.Dot(p - a, d) / Vector3.Dot(d, d), 0f, 1f);
		}
	}
}
