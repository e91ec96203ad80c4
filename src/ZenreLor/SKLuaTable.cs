/*
 * Adapts ToLua's LuaTable and LuaFunction to the ISKTable and ISKFunction interfaces. Every value
 * read out, through the indexer or from a function's results, passes through wrap, so raw Lua
 * tables and functions reach C# as wrappers. On writing, a wrapped table is turned back into its
 * LuaTable. Each wrapper owns its handle until clear disposes it.
 */
using LuaInterface;

namespace ZenreLor
{
	/// <summary>
	/// A Lua table seen from C#; a table or function read from it comes as an ISKTable or ISKFunction.
	/// </summary>
	public class SKLuaTable : ISKTable
	{
		LuaTable mTable ;

		public SKLuaTable( LuaTable table )
		{
			mTable = table ;
		}

		/// <summary>
		/// Replaces entries in place and returns the same array; strings, numbers and other values
		/// are left as they are.
		/// </summary>
		public static object[] wrap( object[] values )
		{
			for ( int i = 0 ; i < values.Length ; i++ )
			{
				if ( values[i] is LuaTable )
				{
					values[i] = new SKLuaTable( (LuaTable)values[i] ) ;
				}
				else if ( values[i] is LuaFunction )
				{
					values[i] = new SKLuaFunction( (LuaFunction)values[i] ) ;
				}
			}
			return values ;
		}

		public object this[string key]
		{
			get { return wrap( new object[] { mTable[key] } )[0] ; }
			set { mTable[key] = value is ISKTable ? ( (ISKTable)value ).getData() : value ; }
		}

		public bool isValid()
		{
			return mTable != null ;
		}

		public bool isScriptTable()
		{
			return true ;
		}

		public object getData()
		{
			return mTable ;
		}

		public int getCount()
		{
			return mTable.Length ;
		}

		public object getValue( string key )
		{
			return this[key] ;
		}

		public void setValue( string key, object value )
		{
			this[key] = value ;
		}

		public void addValue( string key, object value )
		{
			this[key] = value ;
		}

		public bool containsValue( string key )
		{
			// Tests the raw value without wrapping it, so no wrapper is made just to check a key.
			return mTable[key] != null ;
		}

		public bool tryGetValue( string key, out object value )
		{
			value = this[key] ;
			return value != null ;
		}

		/// <summary>
		/// Each call gives a new wrapper that the caller owns and must clear, as
		/// SKModule.callMethod does.
		/// </summary>
		public ISKFunction getTableFunction( string funcName )
		{
			LuaFunction func = mTable.GetLuaFunction( funcName ) ;
			return func == null ? null : new SKLuaFunction( func ) ;
		}

		public void clear()
		{
			if ( mTable != null )
			{
				mTable.Dispose() ;
				mTable = null ;
			}
		}
	}

	public class SKLuaFunction : ISKFunction
	{
		LuaFunction mFunction ;

		public SKLuaFunction( LuaFunction func )
		{
			mFunction = func ;
		}

		public object[] call( params object[] p )
		{
			return SKLuaTable.wrap( mFunction.Call( p ) ) ;
		}

		public void clear()
		{
			if ( mFunction != null )
			{
				mFunction.Dispose() ;
				mFunction = null ;
			}
		}
	}
}
