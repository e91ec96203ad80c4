/*
 * Thin static wrappers over System.IO: SKFile and SKDirectory report whether a path exists, and
 * SKDirectory lists the files that match a search pattern.
 */
using System.IO;

namespace ZenreLor
{
	public static class SKFile
	{
		public static bool exists( string path )
		{
			return File.Exists( path ) ;
		}
	}

	public static class SKDirectory
	{
		public static bool exists( string path )
		{
			return Directory.Exists( path ) ;
		}

		public static string[] GetFiles( string path, string searchPattern, SearchOption opt )
		{
			return Directory.GetFiles( path, searchPattern, opt ) ;
		}
	}
}
