// Stand-in for UnityEngine.RenderSettings: the scene's fog switch.
namespace UnityEngine
{
	public sealed class RenderSettings : Object
	{
		public static bool fog { get; set; }
	}
}
