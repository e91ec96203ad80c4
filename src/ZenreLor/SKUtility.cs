/*
 * Every number conversion goes through order, which reverses the bytes only when the requested
 * order differs from the machine's. The ref helpers clear a script handle and set the caller's
 * variable to null in one step.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZenreLor
{
	/// <summary>
	/// Byte conversions for the network streams (flag true: big-endian, network order), MD5 in hex,
	/// and clearing of script handles.
	/// </summary>
	public static class SKUtility
	{
		static byte[] order( byte[] b, bool flag )
		{
			// With flag true on a little-endian machine the bytes are reversed:
			// getBytes((short)258, true) gives {0x01, 0x02} instead of BitConverter's {0x02,
			// 0x01}.
			if( flag == BitConverter.IsLittleEndian )
				Array.Reverse( b ) ;
			return b ;
		}

		static byte[] read( byte[] b, int size, bool flag )
		{
			byte[] r = new byte[size] ;
			// Copies the first size bytes, so the reversal never changes the caller's buffer; a
			// buffer shorter than size throws ArgumentException.
			Array.Copy( b, r, size ) ;
			return order( r, flag ) ;
		}

		public static byte[] getBytes( float v, bool flag ) { return order( BitConverter.GetBytes( v ), flag ) ; }
		public static byte[] getBytes( long v, bool flag ) { return order( BitConverter.GetBytes( v ), flag ) ; }
		public static byte[] getBytes( short v, bool flag ) { return order( BitConverter.GetBytes( v ), flag ) ; }
		public static byte[] getBytes( int v, bool flag ) { return order( BitConverter.GetBytes( v ), flag ) ; }

		public static float getFloat( byte[] b, bool flag ) { return BitConverter.ToSingle( read( b, 4, flag ), 0 ) ; }
		public static short getShort( byte[] b, bool flag ) { return BitConverter.ToInt16( read( b, 2, flag ), 0 ) ; }
		public static int getInt( byte[] b, bool flag ) { return BitConverter.ToInt32( read( b, 4, flag ), 0 ) ; }
		public static long getLong( byte[] b, bool flag ) { return BitConverter.ToInt64( read( b, 8, flag ), 0 ) ; }

		public static string MD5Encrypt( string s )
		{
			// The 16-byte hash becomes 32 lowercase hex characters.
			return Convert.ToHexStringLower( MD5.HashData( Encoding.UTF8.GetBytes( s ) ) ) ;
		}

		public static string GetMD5HashFromFile( string path )
		{
			// The file is hashed as a stream rather than read into memory whole.
			using( FileStream f = File.OpenRead( path ) )
				return Convert.ToHexStringLower( MD5.HashData( f ) ) ;
		}

		public static void safeClear( ref ISKTable t )
		{
			if( t != null )
				t.clear() ;
			t = null ;
		}

		public static void safeClear( ref ISKFunction f )
		{
			if( f != null )
				f.clear() ;
			f = null ;
		}
	}
}
