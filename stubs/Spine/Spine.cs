// Stand-in for the Spine runtime: the game only imports the namespace.
namespace Spine.Unity
{
	internal static class Placeholder { }
}
