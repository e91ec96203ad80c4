using System;
using System.IO;
using System.Text;
using LuaInterface;

namespace ZenreLor
{
	/// <summary>
	/// The default scripts module: one Lua state running Scripts/main.lua from the persistent data
	/// folder; messages go to the script's global onMessage.
	/// </summary>
	public class SKScripts : SKModule, ISKScripts
	{
		LuaState mState ;

		public bool init()
		{
			clear() ;
			mState = new LuaState() ;
			LuaDebugDelegate.OnLuaStateInited( mState.L ) ;
			BinderProxy.Bind( mState ) ;
			mState.AddLoader( name => readFile( name.Replace( '.', '/' ) + ".lua" ) ) ;
			try
			{
				doFile( "main.lua" ) ;
				return true ;
			}
			catch ( LuaException e )
			{
				SKLog.LogError( e.Message, SKLog.LogType.Game ) ;
				return false ;
			}
		}

		/// <summary>
		/// init closes the running state before it makes a new one.
		/// </summary>
		public bool reload()
		{
			return init() ;
		}

		public void clear()
		{
			if ( mState != null )
			{
				mState.Dispose() ;
				mState = null ;
			}
		}

		public byte[] readFile( string fileName )
		{
			string path = SKPath.persistentDataPath + "/Scripts/" + fileName ;
			return File.Exists( path ) ? File.ReadAllBytes( path ) : null ;
		}

		public object[] doFile( string path )
		{
			byte[] data = readFile( path ) ;
			if ( data == null )
			{
				throw new LuaException( "cannot open " + SKPath.persistentDataPath + "/Scripts/" + path ) ;
			}
			return SKLuaTable.wrap( mState.DoString( Encoding.UTF8.GetString( data ), "@" + path ) ) ;
		}

		public object[] doString( string content )
		{
			return SKLuaTable.wrap( mState.DoString( content ) ) ;
		}

		/// <summary>
		/// A script error is logged and the game goes on.
		/// </summary>
		public void postMessage( params object[] obj )
		{
			LuaFunction func = mState == null ? null : mState.GetFunction( "onMessage" ) ;
			if ( func == null )
			{
				return ;
			}
			try
			{
				func.Call( obj ) ;
			}
			catch ( LuaException e )
			{
				SKLog.LogError( e.Message, SKLog.LogType.Game ) ;
			}
			func.Dispose() ;
		}
	}
}
