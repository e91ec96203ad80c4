// Stand-in for UnityEngine.Resources: the stand-in holds no assets besides the objects the game references, so there is nothing to unload.
namespace UnityEngine
{
	public sealed class Resources
	{
		public static void UnloadUnusedAssets() { }
	}
}
