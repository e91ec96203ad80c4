/*
 * A registered object that drives a script table. attachScript stores the table and by default
 * calls its awake function. callMethod looks up a function by name on each call and runs it.
 */
namespace ZenreLor
{
	/// <summary>
	/// An SKObject that can carry a script table; its functions are called by name with the table's
	/// data as self.
	/// </summary>
	public class SKModule : SKObject, ISKModule
	{
		protected ISKTable mTable ;

		public override int getType()
		{
			return (int)SKObjectType._ObjectType_Module ;
		}

		public bool hasScript()
		{
			return mTable != null ;
		}

		public void attachScript( ISKTable table, bool callawake = true )
		{
			mTable = table ;
			if ( callawake )
			{
				callMethod( "awake", getData() ) ;
			}
		}

		/// <summary>
		/// Returns null when there is no table or no such function. The wrapper is cleared after
		/// the call, because getTableFunction makes a new one each time.
		/// </summary>
		public object[] callMethod( string methodName, params object[] parm )
		{
			ISKFunction func = getFunction( methodName ) ;
			if ( func == null )
			{
				return null ;
			}
			object[] ret = callMethod( func, parm ) ;
			func.clear() ;
			return ret ;
		}

		public object[] callMethod( ISKFunction functiton, params object[] parm )
		{
			return functiton == null ? null : functiton.call( parm ) ;
		}

		public ISKFunction getFunction( string methodName )
		{
			return mTable == null ? null : mTable.getTableFunction( methodName ) ;
		}

		public ISKTable getTable()
		{
			return mTable ;
		}

		public object getData()
		{
			return mTable == null ? null : mTable.getData() ;
		}
	}
}
