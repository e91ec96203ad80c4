namespace ZenreLor
{
	/// <summary>
	/// One listener of an event: the script callback fired with the event's arguments until it is
	/// done or removed.
	/// </summary>
	public class SKEventListener
	{
		int mEventId ;
		string mTag ;
		SKDelegate mDelegate ;
		bool mRemoved ;
		bool mDone ;

		public SKEventListener( int eventId, string tag, SKDelegate d )
		{
			mEventId = eventId ;
			mTag = tag ;
			mDelegate = d ;
		}

		public void markRemoved()
		{
			mRemoved = true ;
		}

		public bool isRemoved()
		{
			return mRemoved ;
		}

		public bool isSameTag( string tag )
		{
			return mTag == tag ;
		}

		public bool hasTag()
		{
			return !string.IsNullOrEmpty( mTag ) ;
		}

		public bool isDone()
		{
			return mDone ;
		}

		public void done()
		{
			mDone = true ;
		}

		public int getEventId()
		{
			return mEventId ;
		}

		public string getTag()
		{
			return mTag ;
		}

		/// <summary>
		/// Fires the callback with the arguments; false when the listener is done or removed.
		/// </summary>
		public bool check( params object[] args )
		{
			if( mRemoved || mDone )
				return false ;
			mDelegate.call( args ) ;
			return true ;
		}

		public void clear()
		{
			mRemoved = true ;
			mDelegate = null ;
		}
	}
}
