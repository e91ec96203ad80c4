using LuaInterface;

namespace ZenreLor
{
	/// <summary>
	/// A script callback that C# calls: a Lua function, given the self table first when it has one.
	/// </summary>
	public class SKDelegate
	{
		LuaFunction mFunction ;
		LuaTable mSelf ;

		public SKDelegate( LuaFunction func, LuaTable self = null )
		{
			mFunction = func ;
			mSelf = self ;
		}

		public object[] call( params object[] args )
		{
			// A function of a state that the scripts' restart has closed is not called.
			if ( !mFunction.IsAlive )
			{
				return null ;
			}
			if ( mSelf == null )
			{
				return mFunction.Call( args ) ;
			}
			object[] all = new object[args.Length + 1] ;
			all[0] = mSelf ;
			args.CopyTo( all, 1 ) ;
			return mFunction.Call( all ) ;
		}
	}
}
