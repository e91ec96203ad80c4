// Stand-in for UnityEngine's Mesh, CombineInstance, Collider and MeshCollider: data the code sets and reads back.
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public int[] triangles { get; set; } = new int[0];
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public Matrix4x4 transform { get; set; }
	}

	public class Collider : Component { }

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
	}
}
