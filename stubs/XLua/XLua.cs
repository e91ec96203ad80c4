// Stand-in for the XLua runtime: the game only imports the namespace.
namespace XLua
{
	internal static class Placeholder { }
}
